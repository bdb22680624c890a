/*
 * Adapts a VCL-style component to the System.ComponentModel site and container interfaces. Each
 * explicit ISite, IContainer, IServiceProvider and IDisposable member forwards to a protected
 * internal method, and these methods read the fields FOwner, FComponent, FComponents, FName and
 * FDesignMode. Adding and removing components is delegated to TComponentHelper, with FComponent as
 * the parent that components are inserted into or removed from. The Components property builds a
 * fresh copy of FComponents on each read. The nested SiteMetaclass is the class reference that
 * creates sites, and both static constructors force the Classes unit's type initialiser to run
 * first.
 */
namespace Borland.Vcl
{
  using Borland.Delphi;
  using System;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;
  
  [TUnitName("Borland.Vcl.Classes")]
  public partial class TComponentSite : System.IDisposable, System.ComponentModel.ISite, System.IServiceProvider, System.ComponentModel.IContainer
  {

	#region Properties
	
	/// <summary>
	/// The get_/set_ methods hold the accessor bodies, and the explicit ISite properties below call
	/// them, so a change here changes what every ISite caller sees.
	/// </summary>
	[SpecialName]
	internal System.ComponentModel.IContainer get_Container()
	{
		System.ComponentModel.IContainer Result;
		// The container comes from the owner's own site, not from this object. With no owner, or
		// with an owner whose Site is not an IContainer, Container is null even though this class
		// itself implements IContainer.
		if (((FOwner != null) && (FOwner.Site is System.ComponentModel.IContainer)))
		{
			Result = ((System.ComponentModel.IContainer) FOwner.Site);
		} // if
		else
		{
			Result = null;
		} // else
		 return Result;
	} // Container.get

	[SpecialName]
	protected internal System.ComponentModel.IComponent get_Component()
	 {System.ComponentModel.IComponent Result = FComponent; return Result;} 
	[SpecialName]
	protected internal bool get_DesignMode() {bool Result = FDesignMode; return Result;} 
	[SpecialName]
	protected internal string get_Name() {string Result = FName; return Result;} 
	[SpecialName]
	protected internal void set_Name(string Value) {FName = Value;} 

    System.ComponentModel.IContainer System.ComponentModel.ISite.Container {
        get { return this.get_Container(); }
    }

    System.ComponentModel.IComponent System.ComponentModel.ISite.Component {
        get { return this.get_Component(); }
    }

    bool System.ComponentModel.ISite.DesignMode {
        get { return this.get_DesignMode(); }
    }

    string System.ComponentModel.ISite.Name {
        get { return this.get_Name(); }
        set { this.set_Name(value); }
    }

	 #endregion


	#region Методы
	

	#region StdRegion

	/// <summary>
	/// Each member in this region forwards to the TObjectHelper method of the same name. Instance
	/// members pass this object, and the static ones pass the metaclass Self.
	/// </summary>
	public void Free() { TObjectHelper.Free(this); }

	[return: TAliasType(typeof(ClassReference))]
	public ClassReference ClassType() { return TObjectHelper.ClassType(this); }

	[TMethod(4u)]
	public static string ClassName(TComponentSite.SiteMetaclass Self) { return TObjectHelper.ClassName(Self); }

	[TMethod(4u)]
	public static bool ClassNameIs(TComponentSite.SiteMetaclass Self, [In] string Name) { return TObjectHelper.ClassNameIs(Self, Name); }

	[TMethod(4u)]
	[return: TAliasType(typeof(ClassReference))]
	public static ClassReference ClassParent(TComponentSite.SiteMetaclass Self) { return TObjectHelper.ClassParent(Self); }

	[TMethod(4u)]
	public static Type ClassInfo(TComponentSite.SiteMetaclass Self) { return TObjectHelper.ClassInfo(Self); }

	[TMethod(4u)]
	public static bool InheritsFrom(TComponentSite.SiteMetaclass Self, ClassReference AClass) { return TObjectHelper.InheritsFrom(Self, AClass); }

	[TMethod(4u)]
	public static MemberInfo MethodAddress(TComponentSite.SiteMetaclass Self, [In] string AName) { return TObjectHelper.MethodAddress(Self, AName); }

	[TMethod(4u)]
	public static string MethodName(TComponentSite.SiteMetaclass Self, MemberInfo ACode) { return TObjectHelper.MethodName(Self, ACode); }

	public object FieldAddress([In] string AName) { return TObjectHelper.FieldAddress(this, AName); }

	public void Dispatch(ref object Message) { TObjectHelper.Dispatch(this, ref Message); }

	#endregion StdRegion


    /// <summary>
    /// RunClassConstructor makes the Borland.Vcl.Units.Classes type initialiser run before any
    /// TComponentSite member is used. It does nothing if that initialiser has already run.
    /// </summary>
    static TComponentSite()
    {
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
    }

    // methods
    protected internal void Dispose(){    }

    /// <summary>
    /// Calls the empty Dispose above, so disposing the site through IDisposable releases nothing
    /// and leaves the component and container links as they are.
    /// </summary>
    void System.IDisposable.Dispose(){
        this.Dispose();
    }

    /// <summary>
    /// Returns null for every requested type, so a lookup through the site's IServiceProvider finds
    /// no service.
    /// </summary>
    protected internal object GetService(Type serviceType){
	return default(object);
    }

    object System.IServiceProvider.GetService(Type serviceType){
        return this.GetService(serviceType);
    }

    protected internal void Add(System.ComponentModel.IComponent Component)
	{
	 // Inserts the component into FComponent through TComponentHelper. Both values pass through an
	 // as-cast, so an IComponent that is not a System.ComponentModel.Component reaches the helper
	 // as null.
	 TComponentHelper.InsertComponent(FComponent as System.ComponentModel.Component, Component as System.ComponentModel.Component); 
    }

    void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent Component){
        this.Add(Component);
    }

    /// <summary>
    /// Sets the name through the IComponentLifecycle helper target first and only then inserts, so
    /// the component already carries Name when it joins FComponent.
    /// </summary>
    protected internal void Add(System.ComponentModel.IComponent Component, string Name)
	{System.ComponentModel.Component LComponent = Component as System.ComponentModel.Component;
	 (Borland.Delphi.Units.System.HelperTarget(LComponent, typeof(TComponentHelper)) as IComponentLifecycle).set_Name( Name) ;
     Add(Component);
    }

    void System.ComponentModel.IContainer.Add(System.ComponentModel.IComponent Component, string Name){
        this.Add(Component, Name);
    }

    protected internal void Remove(System.ComponentModel.IComponent Component) 
	{
	 // Mirrors Add by removing the component from FComponent through TComponentHelper. Arguments
	 // that are not System.ComponentModel.Component get the same as-cast behaviour as in Add.
	 TComponentHelper.RemoveComponent(FComponent as System.ComponentModel.Component, Component as System.ComponentModel.Component); 
    }

    void System.ComponentModel.IContainer.Remove(System.ComponentModel.IComponent Component){
        this.Remove(Component);
    }

    /// <summary>
    /// Copies FComponents into a new array on every read, so the returned ComponentCollection is a
    /// snapshot that later Add or Remove calls do not change.
    /// </summary>
    System.ComponentModel.ComponentCollection System.ComponentModel.IContainer.Components {
        get {
	int     i;
	int     i1;
	System.ComponentModel.ComponentCollection Result;
	System.ComponentModel.IComponent[]  LGArray;
	    LGArray = ((System.ComponentModel.IComponent[])(System.ComponentModel.IComponent[])null);
	    int trueLength = FComponents.Count;
	    System.ComponentModel.IComponent[] oldArray = LGArray;
	    int newLength = trueLength;
	    // A negative count is clamped, which yields an empty array.
	    if (trueLength < 0) newLength = 0;
	    System.ComponentModel.IComponent[] newArray = new System.ComponentModel.IComponent[newLength];
	    if (trueLength > 0 && oldArray != null)
	    {		
	    	int maxLen = oldArray.Length;
	    	if (maxLen > trueLength) maxLen = trueLength;
	    	if (maxLen > 0) Array.Copy(oldArray, newArray, maxLen);
	    }
	    LGArray = newArray;
	    
	    i = 0;
	    // i1 is the last index and is raised by one before the loop, so the do-while stops after
	    // index Count-1. With 3 items, i runs 0, 1, 2 and stops at 3. With 0 items, i1 is -1, the
	    // guard fails and the array stays empty.
	    i1 = (FComponents.Count)-(1);
      if (i1>=i){ i1++;
       do {
	 LGArray[i] = (System.ComponentModel.IComponent)(System.ComponentModel.IComponent) FComponents[ i];
        ++i;
       } while( i != i1);
      }
	 Result = new System.ComponentModel.ComponentCollection(LGArray);
	 return Result;
        }
     } 

	#endregion

    /// <summary>
    /// Class reference for TComponentSite. The static class-level methods take it as Self, and it
    /// can create site instances.
    /// </summary>
    [ComVisible(false), CLSCompliant(false)]
    public class SiteMetaclass : ClassReference
    {
        public SiteMetaclass() : base()
        {
            // FInstanceTypeHandle, inherited from ClassReference, ties this metaclass to the
            // TComponentSite type.
            FInstanceTypeHandle = typeof(TComponentSite).TypeHandle;
        }

        static SiteMetaclass()
        {
            // Running TComponentSite's class constructor here also triggers the Classes unit
            // initialiser that constructor forces, so that order holds whichever type is touched
            // first.
            RuntimeHelpers.RunClassConstructor(typeof(TComponentSite).TypeHandle);
        }

        static SiteMetaclass Instance = new TComponentSite.SiteMetaclass();            

        /// <summary>
        /// Virtual so a derived metaclass can return a different site. This one builds a
        /// TComponentSite for AInstance with AOwner as owner and returns it as object.
        /// </summary>
        public virtual object CreateSite(System.ComponentModel.Component AInstance, System.ComponentModel.Component AOwner)
        {
            return new TComponentSite(AInstance, AOwner);
        }
    }
  }
}
