/*
 * Declares records, exceptions and enums for several VCL units, and tags each one with its unit
 * through TUnitName. Each exception is paired with a nested ClassReference subclass. Its
 * constructor records the exception's type handle, and its static constructor builds a single
 * shared Instance. ExceptionHelper takes such a metaclass, gets the type from InstanceType and
 * builds the exception with Activator. It either formats the message first or stores a help
 * context in the exception's Data. The synchronize record carries a thread, a method and an
 * exception slot that copies of the struct share through a box.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Classes")]
    public struct TSynchronizeRecord
    {
        public TThread FThread;
        public TThreadMethod FMethod;
        /// <summary>Shared by the copies of a record, so the exception CheckSynchronize stores reaches Synchronize's copy.</summary>
        internal StrongBox<object> FSynchronizeExceptionBox;
        public object FSynchronizeException
        {
            // Reading before any value was stored gives null, because no box exists yet.
            get { return FSynchronizeExceptionBox?.Value; }
            // The box is created on the first store. Copies of the record share the exception only
            // if they were taken after the box exists; a copy made earlier keeps its own null box.
            set { (FSynchronizeExceptionBox ??= new StrongBox<object>()).Value = value; }
        }
    }

    /// <summary>A call waiting in the unit's sync list for the main thread; Signal is set once it has run.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    internal struct SyncEntry
    {
        public TSynchronizeRecord SyncRec;
        public ManualResetEvent Signal;
        public bool Queued;
    }

    [TUnitName("Borland.Vcl.Classes")]
    public partial class EThread : Exception
    {
        public EThread(string message) : base(message)
        {
        }

        [TMethod(4u)]
        public static Exception CreateFmt(EThread.ThreadErrorKind Self, [In] string Msg, [In] params object[] Args)
        {
            // Passes the metaclass to ExceptionHelper, which formats Msg with Args and builds an
            // instance of the class the metaclass names. The result is typed as Exception, not
            // EThread.
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ThreadErrorKind : ClassReference
        {
            public static EThread.ThreadErrorKind Instance;

            public ThreadErrorKind()
            {
                // Records EThread as the type this metaclass stands for, in the field its
                // ClassReference base holds.
                FInstanceTypeHandle = typeof(EThread).TypeHandle;
            }

            static ThreadErrorKind()
            {
                // The single shared metaclass, built once when the class is first used.
                Instance = new EThread.ThreadErrorKind();
            }
        }
    }

    [TUnitName("Borland.Vcl.SysUtils")]
    public partial class EConvertError : Exception
    {
        public EConvertError(string message) : base(message)
        {
        }
    }

    [TUnitName("Borland.Vcl.Classes")]
    public struct TIdentMapEntry
    {
        public int Value;
        public string Name;
    }

    /// <summary>The text parser of the Classes unit.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public partial class TParser
    {
    }

    [TUnitName("Borland.Vcl.ComCtrls")]
    public enum TScrollDirection : byte { sdLeft, sdRight, sdUp, sdDown }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TColorArraySortType : byte { csNone, csAscending, csDescending }
}

namespace Borland.Delphi
{
    /// <summary>A method pointer: the code and the object it runs on.</summary>
    [TUnitName("Borland.Delphi.System")]
    public struct TMethod
    {
        public System.Reflection.MethodInfo Code;
        public object Data;
    }

    [TUnitName("Borland.Delphi.System")]
    public partial class EMethodError : Exception
    {
        public EMethodError()
        {
        }

        public EMethodError(string message) : base(message)
        {
        }

        public EMethodError(string message, Exception innerException) : base(message, innerException)
        {
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class MethodErrorClass : ClassReference
        {
            public static EMethodError.MethodErrorClass Instance;

            public MethodErrorClass()
            {
                FInstanceTypeHandle = typeof(EMethodError).TypeHandle;
            }

            static MethodErrorClass()
            {
                Instance = new EMethodError.MethodErrorClass();
            }
        }
    }

    /// <summary>The Exception methods that take a format or a help context.</summary>
    [TUnitName("Borland.Delphi.System")]
    public static class ExceptionHelper
    {
        public static Exception CreateFmt(ClassReference Self, string Msg, params object[] Args)
        {
            // The message is formatted before the exception exists and passed as the only
            // constructor argument. The instance type therefore needs a public constructor that
            // takes a single string; a type without one fails inside Activator.
            return (Exception)Activator.CreateInstance(Self.InstanceType(), Borland.Vcl.Units.SysUtils.Format(Msg, Args));
        }

        public static Exception CreateHelp(ClassReference Self, string Msg, int AHelpContext)
        {
            Exception Result = (Exception)Activator.CreateInstance(Self.InstanceType(), Msg);
            // Exception has no help-context member, so the number goes into its Data dictionary
            // under the key HelpContext, and readers must look it up there.
            Result.Data["HelpContext"] = AHelpContext;
            return Result;
        }

        public static Exception CreateFmtHelp(ClassReference Self, string Msg, object[] Args, int AHelpContext)
        {
            // Formats first and then follows CreateHelp's path, so the formatted text becomes the
            // message and the context lands in Data the same way.
            return CreateHelp(Self, Borland.Vcl.Units.SysUtils.Format(Msg, Args), AHelpContext);
        }
    }
}

namespace Borland.Vcl
{
    public delegate void TComponentListNexusEvent(object Sender, System.ComponentModel.Component AComponent);

    [TUnitName("Borland.Vcl.StdCtrls")]
    public enum OwnerDrawState : byte
    {
        odSelected, odGrayed, odDisabled, odChecked, odFocused, odDefault, odHotLight, odInactive, odNoAccel,
        odNoFocusRect, odReserved1, odReserved2, odComboBoxEdit
    }

    [TUnitName("Borland.Vcl.Forms")]
    public enum FormState : byte
    {
        fsCreating, fsVisible, fsShowing, fsModal, fsCreatedMDIChild, fsActivated
    }

    [TUnitName("Borland.Vcl.Mask")]
    public enum MaskMode : byte
    {
        mdReverseDir, mdUpperCase, mdLowerCase, mdLiteralChar
    }
}
