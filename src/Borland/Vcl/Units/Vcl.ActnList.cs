/*
 * Routes action registration, unregistration, enumeration and creation through four replaceable
 * static delegates, so the real behaviour comes from whatever code assigns them. Each public
 * method checks its delegate, passes the arguments on unchanged and returns the result, or throws
 * a plain Exception carrying a resource string when no delegate is set. The static constructor
 * makes the initializers of the units this one depends on run first, then calls the unit's own
 * initialization routine.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace Borland.Vcl.Units
{
    
    public sealed class ActnList
    {
        /// <summary>
        /// These hook fields are shared by the methods below and start as null, so every call fails
        /// until its hook is assigned. A later assignment replaces the earlier one for all callers.
        /// </summary>
        public static CategoryClassesProc RegisterActionsProc;
        public static ActionClassesProc UnRegisterActionsProc;
        public static EnumActionCallback EnumRegisteredActionsProc;
        public static ActionCreator CreateActionProc;

        /// <summary>
        /// Passes the category name, class array and resource straight to RegisterActionsProc
        /// without checking them. For example, calling this before the hook is set throws with the
        /// SInvalidActionRegistration message instead of registering anything.
        /// </summary>
        public static void RegisterActions([In] string CategoryName, [In] TBasicAction.ActionClass[] AClasses,
            [TAliasType(typeof (ClassReference))] ClassReference Resource)
        {
            if (RegisterActionsProc != null)
                RegisterActionsProc.Invoke(CategoryName, AClasses, Resource);
            else
                throw new Exception(Borland.Delphi.Units.System.LoadResString(typeof (Consts), "Borland.Vcl.Consts:SInvalidActionRegistration"));
        }

        /// <summary>
        /// Because the parameter uses params, a caller may pass classes one by one or none at all,
        /// and an empty array still reaches the hook as it is.
        /// </summary>
        public static void UnRegisterActions([In] params TBasicAction.ActionClass[] AClasses)
        {
            if (UnRegisterActionsProc != null)
                UnRegisterActionsProc.Invoke(AClasses);
            else
                throw new Exception(Borland.Delphi.Units.System.LoadResString(typeof (Consts), "Borland.Vcl.Consts:SInvalidActionUnregistration"));
        }

        public static void EnumRegisteredActions(TEnumActionProc Proc, object Info)
        {
            if (EnumRegisteredActionsProc != null)
                EnumRegisteredActionsProc.Invoke(Proc, Info);
            else
                throw new Exception(Borland.Delphi.Units.System.LoadResString(typeof (Consts), "Borland.Vcl.Consts:SInvalidActionEnumeration"));
        }

        /// <summary>
        /// Returns whatever CreateActionProc builds for the owner and class, and nothing here
        /// checks that the result is non-null.
        /// </summary>
        public static TBasicAction CreateAction(Component AOwner,
            [TAliasType(typeof (TBasicAction.ActionClass))] TBasicAction.ActionClass ActionClass)
        {
            if (CreateActionProc != null)
                return CreateActionProc.Invoke(AOwner, ActionClass);
            else
                throw new Exception(Borland.Delphi.Units.System.LoadResString(typeof (Consts), "Borland.Vcl.Consts:SInvalidActionCreation"));
        }

        /// <summary>
        /// RunClassConstructor runs each listed type's initializer if it has not run yet, so the
        /// static state of those units is ready, in this order, before InitializeActionList is
        /// called.
        /// </summary>
        static ActnList()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Contnrs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
            ActnList.InitializeActionList();
        }

        public static void InitializeActionList()
        {
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        private sealed class ActionListTypeRefs
        {
            private TContainedAction TContainedAction;
            private TActionListEnumerator TActionListEnumerator;
            private TActionEvent TActionEvent;
            private TActionListState TActionListState;
            private TCustomActionList TCustomActionList;
            private TActionList TActionList;
            private TShortCutList TShortCutList;
            private THintEvent THintEvent;
            private TCustomAction TCustomAction;
            private TAction TAction;
            private TActionLink TActionLink;
            private TEnumActionProc TEnumActionProc;
        }
    }
}
