/*
 * Specialises TSearchFind for a first-occurrence search. In this code, its only behavioural
 * difference is that the constructor sets the inherited FFindFirst flag. Its class-info chains to
 * TSearchFind's factory and creates TSearchFindFirst instances.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.StdActns")]
    public class TSearchFindFirst : TSearchFind
    {
        public TSearchFindFirst(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            // Set after the base constructor has run, so it overrides whatever value TSearchFind's
            // constructor leaves in the flag.
            FFindFirst = true;
        }
        
        static TSearchFindFirst()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdActns).TypeHandle);
        }
    
        [ComVisible(false), System.CLSCompliant(false)]
        public class SearchFindFirstClassInfo : TSearchFind.SearchFindFactory
        {
            public static TSearchFindFirst.SearchFindFirstClassInfo Instance;
            
            public SearchFindFirstClassInfo()
                : base()
            {
                FInstanceTypeHandle = typeof(TSearchFindFirst).TypeHandle;
                FClassParent = TSearchFind.SearchFindFactory.Instance;
            }
            
            static SearchFindFirstClassInfo()
            {
                // The singleton is created before TSearchFindFirst's class constructor is run.
                Instance = new TSearchFindFirst.SearchFindFirstClassInfo();
                RuntimeHelpers.RunClassConstructor(typeof(TSearchFindFirst).TypeHandle);
            }
            
            public override object CreateInstance(System.ComponentModel.Component AOwner)
            {
                return new TSearchFindFirst(AOwner);
            }
        }
    }
}
