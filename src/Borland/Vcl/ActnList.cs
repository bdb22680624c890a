using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    public delegate void TEnumActionProc([In] string Category, [TAliasType(typeof(TBasicAction.ActionClass))] TBasicAction.ActionClass ActionClass, object Info);
    public delegate void CategoryClassesProc([In] string CategoryName, [In] TBasicAction.ActionClass[] AClasses, ClassReference Resource);
    public delegate void ActionClassesProc([In] TBasicAction.ActionClass[] AClasses);
    public delegate void EnumActionCallback(TEnumActionProc Proc, object Info);
    public delegate TBasicAction ActionCreator(Component AOwner, TBasicAction.ActionClass ActionClass);

    [TUnitName("Borland.Vcl.Classes")]
    public partial class TBasicAction : DelphiComponent, IDisposable
    {
        public TBasicAction(Component AOwner) : base(AOwner)
        {
        }

        public new virtual void Dispose()
        {
            base.Dispose();
        }

        public virtual bool HandlesTarget(object Target)
        {
            return false;
        }

        public virtual void ExecuteTarget(object Target)
        {
        }

        public virtual void UpdateTarget(object Target)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ActionClass : ClassReference
        {
            public static TBasicAction.ActionClass Instance;

            public ActionClass()
            {
                FInstanceTypeHandle = typeof(TBasicAction).TypeHandle;
            }

            static ActionClass()
            {
                Instance = new TBasicAction.ActionClass();
            }
        }
    }

    [TUnitName("Borland.Vcl.Classes")] public partial class TBasicActionLink { }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TContainedAction : TBasicAction { public TContainedAction(Component AOwner) : base(AOwner) { } }

    [TUnitName("Borland.Vcl.ActnList")]
    public partial class TCustomAction : TContainedAction
    {
        public TCustomAction(Component AOwner) : base(AOwner)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CustomActionFactory : TBasicAction.ActionClass
        {
            public static TCustomAction.CustomActionFactory bqe;
            public static TCustomAction.CustomActionFactory Instance;

            public CustomActionFactory()
            {
                FInstanceTypeHandle = typeof(TCustomAction).TypeHandle;
                FClassParent = TBasicAction.ActionClass.Instance;
            }

            static CustomActionFactory()
            {
                bqe = new TCustomAction.CustomActionFactory();
                Instance = bqe;
            }
        }
    }

    [TUnitName("Borland.Vcl.ActnList")] public partial class TAction : TCustomAction { public TAction(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TCustomActionList : DelphiComponent { public TCustomActionList(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TActionList : TCustomActionList { public TActionList(Component AOwner) : base(AOwner) { } }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TActionLink : TBasicActionLink { }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TActionListEnumerator { }
    [TUnitName("Borland.Vcl.ActnList")] public partial class TShortCutList : TStringList { }

    [TUnitName("Borland.Vcl.StdActns")]
    public partial class TCommonDialogAction : TCustomAction
    {
        public TCommonDialogAction(Component AOwner) : base(AOwner)
        {
        }

        protected internal virtual TCommonDialog.DialogClass GetDialogClass()
        {
            return null;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class CommonDialogActionClass : TCustomAction.CustomActionFactory
        {
            public static TCommonDialogAction.CommonDialogActionClass cij;
            public static new TCommonDialogAction.CommonDialogActionClass Instance;

            public CommonDialogActionClass()
            {
                FInstanceTypeHandle = typeof(TCommonDialogAction).TypeHandle;
                FClassParent = TCustomAction.CustomActionFactory.bqe;
            }

            static CommonDialogActionClass()
            {
                cij = new TCommonDialogAction.CommonDialogActionClass();
                Instance = cij;
            }
        }
    }

    [TUnitName("Borland.Vcl.StdActns")]
    public partial class TFileAction : TCustomAction
    {
        public TFileAction(Component AOwner) : base(AOwner)
        {
        }

        protected internal virtual TCommonDialog.DialogClass GetDialogClass()
        {
            return null;
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class FileActionClass : TCustomAction.CustomActionFactory
        {
            public static TFileAction.FileActionClass cik;

            public FileActionClass()
            {
                FInstanceTypeHandle = typeof(TFileAction).TypeHandle;
                FClassParent = TCustomAction.CustomActionFactory.bqe;
            }

            static FileActionClass()
            {
                cik = new TFileAction.FileActionClass();
            }
        }
    }
}
