/*
 * Declares internal delegates, a group of internal value-type records that bundle related fields,
 * and two interfaces for component lifecycle and persistence. The records have no methods; each
 * just groups references, flags and numbers (rectangles, filers, streams, canvases, docking zones,
 * menu drawing) so they can be held or passed as one value. Because they are structs, assigning
 * one copies its fields, while fields of class or array type still point at the same objects in
 * every copy. A default instance holds false for flags, zero for numbers and null for strings and
 * class-typed fields. Both interfaces are marked ComVisible(false) and CLSCompliant(false).
 */
using System;
using System.Reflection;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Borland.Vcl
{

	#region Delegates

	/// <summary>
	/// Internal, so only code inside this assembly can use these delegate types in its own
	/// signatures or fields.
	/// </summary>
	internal delegate void
		NotifyHandler(
			object Sender			// in
		);

	internal delegate void
		ExceptionHandler2(
			Exception E			// in
		);

	#endregion

	#region Records

	/// <summary>
	/// Every record in this region uses LayoutKind.Auto, so the runtime may reorder its fields;
	/// these structs cannot be marshalled to unmanaged code and give no fixed memory layout.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct RectState
	{
		//FIELDS
		public TRect Rect;
	}


	/// <summary>
	/// IIndex is a byte, so it holds only 0 through 255; adding 1 to 255 in unchecked code wraps it
	/// to 0.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct IteratorState
	{
		//FIELDS
		public byte IIndex;
		public TIterator Func;
	}


	/// <summary>
	/// LBestCount and the two strings are copied with the record, but the list fields are shared,
	/// so copies diverge on the count while still changing the same lists.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct BestAvailableState
	{
		//FIELDS
		public string LAvailable;
		public TStringList LBest;
		public TStringList DidList;
		public int LBestCount;
		public TStringList LDoing;
		public string LBestAvailable;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ShortCutState
	{
		//FIELDS
		public TMenuKeyCap ShortCutItem;
		public TShortCut ShortCut;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct DockDragState
	{
		//FIELDS
		public TPoint MousePos;
		public TControl Client;
		public bool CanDock;
		public TWinControl Site;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct StringState
	{
		//FIELDS
		public string Text;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct SiteState
	{
		//FIELDS
		public TWinControl ASite;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct DropState
	{
		//FIELDS
		public bool Drop;
	}


	/// <summary>
	/// Groups the values for one menu-item draw; in a default instance every bool is false and
	/// DrawStyle is 0, so code reading it must fill these in first.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct MenuDrawState
	{
		//FIELDS
		public bool WinXP;
		public bool WinXPFlatMenus;
		public TOwnerDrawState State;
		public TCanvas ACanvas;
		public bool TopLevel;
		public bool Selected;
		public TRect ARect;
		public TMenu ParentMenu;
		public TPopupAlignment Alignment;
		public TRect GlyphRect;
		public bool DrawGlyph;
		public bool DrawImage;
		public TCustomImageList ImageList;
		public TColor OldBrushColor;
		public TBitmap Glyph;
		public TRect SaveRect;
		public bool Win98Plus;
		public int DrawStyle;
		public bool Win2K;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct AlignState
	{
		//FIELDS
		public TList AlignList;
		public TControl AControl;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct FilerOwnerState
	{
		//FIELDS
		public TFiler Filer;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct FilerWriteState
	{
		//FIELDS
		public TFiler Filer;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct DockSourceState
	{
		//FIELDS
		public TDragDockObject DockSource;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ZoneProcState
	{
		//FIELDS
		public TForEachZoneProc Proc;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ControlZoneState
	{
		//FIELDS
		public TControl Control;
		public TDockZone CtlZone;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ZoneResultState
	{
		//FIELDS
		public TPoint MousePos;
		public TDockZone ResultZone;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ZoneLimitState
	{
		//FIELDS
		public TDockZone AZone;
		public int LimitResult;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct StreamState
	{
		//FIELDS
		public TStream Stream;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct CanvasState
	{
		//FIELDS
		public TCanvas Canvas;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct StreamLoadState
	{
		//FIELDS
		public TStream Stream;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct FilerInitState
	{
		//FIELDS
		public TFiler Filer;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct FilerSaveState
	{
		//FIELDS
		public TFiler Filer;
	}


	/// <summary>
	/// SubComponents is an array, so every copy of this record refers to the same array and sees
	/// changes to its elements.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct ComponentWriteState
	{
		//FIELDS
		public System.ComponentModel.Component[] SubComponents;
		public TFilerFlags Flags;
		public System.ComponentModel.Component Component;
		public string CompClass;
		public System.ComponentModel.Component Result;
		public string CompName;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct StringResultState
	{
		//FIELDS
		public string Result;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct BindingState
	{
		//FIELDS
		public bool Binding;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct DataEventState
	{
		//FIELDS
		public object Info;
		public TDataEvent Event;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct RenameState
	{
		//FIELDS
		public string OldName;
		public string Value;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct NameState
	{
		//FIELDS
		public string Name;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ReaderWriterState
	{
		//FIELDS
		public int NestingLevel;
		public TWriter Writer;
		public TReader Reader;
		public string ObjectName;
		public string PropName;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct TokenWriterState
	{
		//FIELDS
		public TParser Parser;
		public TWriter Writer;
		public string TokenStr;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct FilerFlagState
	{
		//FIELDS
		public TFiler Filer;
	}


	/// <summary>
	/// PropInfo is typed MemberInfo, not PropertyInfo, so code using it must check its runtime type
	/// before treating it as a property.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct PropertyLinkState
	{
		//FIELDS
		public MemberInfo PropInfo;
		public Type PropType;
		public MarshalByRefObject Instance;
		public bool AncestorValid;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ScrollState
	{
		//FIELDS
		public TScrollDirection Direction;
		public int Size;
		public TPoint Location;
		public TCanvas ACanvas;
	}


	[StructLayout(LayoutKind.Auto)]
	internal struct ColorSortState
	{
		//FIELDS
		public TColorArraySortType SortType;
		public bool Reverse;
		/// <summary>
		/// ColorArray is an array reference, so element changes made through one copy of the record
		/// show in every copy.
		/// </summary>
		public TIdentMapEntry[] ColorArray;
	}


	/// <summary>
	/// Nothing here ties Len to the length of Text, so code filling this record must keep the two
	/// in step.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct TextSpanState
	{
		//FIELDS
		public int L;
		public string Text;
		public int Len;
	}


	/// <summary>
	/// Separator is a single UTF-16 char; a default instance holds the '\0' character.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct SeparatorState
	{
		//FIELDS
		public char Separator;
	}


	/// <summary>
	/// An nint is native-sized, 4 bytes in a 32-bit process and 8 in a 64-bit one, so it can hold
	/// an address, but the record does nothing to manage the memory behind it.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	internal struct CustomColorsState
	{
		//FIELDS
		public nint CustomColorsArray;
	}

#endregion

	#region Interfaces

	/// <summary>
	/// set_Name and SetName have the same parameter and attributes, yet as two interface members
	/// both must be implemented by every class using this interface.
	/// </summary>
	[ComVisible(false)]
	[CLSCompliant(false)]
	public interface IComponentLifecycle
	{
		void set_Name(
			[In, TComponentName()]
				string NewName			// in
		);

		bool UpdateAction(
			TBasicAction Action			// in
		);

		void SetParentComponent(
			System.ComponentModel.Component Value			// in
		);

		bool HasParent();

		System.ComponentModel.Component GetParentComponent();

		bool ExecuteAction(
			TBasicAction Action			// in
		);

		void WriteState(
			TWriter Writer			// in
		);

		void ValidateInsert(
			System.ComponentModel.Component AComponent			// in
		);

		void ValidateContainer(
			System.ComponentModel.Component AComponent			// in
		);

		void ValidateRename(
			System.ComponentModel.Component AComponent			// in
			,
			[In]
				string CurName			// in
			,
			[In]
				string NewName			// in
		);

		void Updated();

		void Updating();

		void SetChildOrder(
			System.ComponentModel.Component Child			// in
			,
			int Order			// in
		);

		void SetName(
			[In, TComponentName()]
				string NewName			// in
		);

		void ReadState(
			TReader Reader			// in
		);

		void PaletteCreated();

		void Notification(
			System.ComponentModel.Component AComponent			// in
			,
			TOperation Operation			// in
		);

		void Loaded();

		System.ComponentModel.Component GetChildParent();

		System.ComponentModel.Component GetChildOwner();

		/// <summary>
		/// The interface only fixes the signature; whether and how often Proc is called for each
		/// child is left to the implementer.
		/// </summary>
		void GetChildren(
			TGetChildProc Proc			// in
			,
			System.ComponentModel.Component Root			// in
		);

	}

	/// <summary>
	/// Assign and AssignTo take MarshalByRefObject, so any object of that family can be passed and
	/// implementers must check the runtime type themselves.
	/// </summary>
	[ComVisible(false)]
	[CLSCompliant(false)]
	public interface IPersistentOwner
	{
		IDesignerNotify GetRootDesigner();

		string GetNamePath();

		void Assign(
			System.MarshalByRefObject Source			// in
		);

		System.MarshalByRefObject GetOwner();

		void DefineProperties(
			TFiler Filer			// in
		);

		void AssignTo(
			System.MarshalByRefObject Dest			// in
		);

	}

	#endregion


}
