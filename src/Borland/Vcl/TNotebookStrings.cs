using System;
using Borland.Delphi;

namespace Borland.Vcl
{
    /// <summary>The Pages of a notebook: each string is the caption of a page, and adding or deleting a string
    /// makes or frees its page. The page just added is shown.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public class TNotebookStrings : TStrings
    {
        internal TList FPageList;
        internal TNotebook FNotebook;

        public TNotebookStrings(TList APageList, TNotebook ANotebook)
        {
            FPageList = APageList;
            FNotebook = ANotebook;
        }

        protected internal override int GetCount() => FPageList.Count;
        protected internal override string Get(int Index) => ((TPage)FPageList[Index]).Caption;
        protected internal override object GetObject(int Index) => FPageList[Index];

        protected internal override void Put(int Index, string S)
        {
            ((TPage)FPageList[Index]).Caption = S;
        }

        public override void Clear()
        {
            for (int I = 0; I < FPageList.Count; I++)
                ((TPage)FPageList[I]).Free();
            FPageList.Clear();
        }

        public override void Delete(int Index)
        {
            ((TPage)FPageList[Index]).Free();
            FPageList.Delete(Index);
            FNotebook.PageIndex = 0;
        }

        public override void Insert(int Index, string S)
        {
            TPage Page = new TPage(FNotebook);
            Page.Parent = FNotebook;
            Page.Caption = S;
            FPageList.Insert(Index, Page);
            FNotebook.PageIndex = Index;
        }
    }
}
