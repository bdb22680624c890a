/*
 * Declares the types the registry code shares: a data type enum, records for key and value
 * information, the holder of an open key handle, and the exception it raises. TRegKeyHandle's
 * finalizer closes its key if the handle is still nonzero. ERegistryException is built through
 * CreateFmt, which takes the exception's class reference object as Self.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.Registry")]
    public enum TRegDataType
    {
        rdUnknown,
        rdString,
        rdExpandString,
        rdInteger,
        rdBinary
    }

    [TUnitName("Borland.Vcl.Registry")]
    public struct TRegKeyInfo
    {
        public uint NumSubKeys;
        public uint MaxSubKeyLen;
        public uint NumValues;
        public uint MaxValueLen;
        public uint MaxDataLen;
        public _FILETIME FileTime;
    }

    [TUnitName("Borland.Vcl.Registry")]
    public struct TRegDataInfo
    {
        public TRegDataType RegData;
        public uint DataSize;
    }

    /// <summary>The open key of a TRegistry; a key still open when its registry is dropped unfreed is closed here.</summary>
    [TUnitName("Borland.Vcl.Registry")]
    public class TRegKeyHandle
    {
        [HKEY]
        public uint Handle;
        public bool LazyWrite;

        ~TRegKeyHandle()
        {
            // A zero handle means no key is open, so there is nothing to close.
            if (Handle != 0)
            {
                Borland.Vcl.Units.Windows.RegCloseKey(Handle);
            }
        }
    }

    [TUnitName("Borland.Vcl.Registry")]
    public class ERegistryException : Exception
    {
        public ERegistryException(string message) : base(message)
        {
        }

        /// <summary>
        /// Self selects the exception class through its class reference, and building the message
        /// from Msg and Args is left to ExceptionHelper.CreateFmt.
        /// </summary>
        [TMethod(4u)]
        public static Exception CreateFmt(ERegistryException.RegistryErrorKind Self, [In] string Msg, [In] params object[] Args)
        {
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }

        [ComVisible(false)]
        [CLSCompliant(false)]
        public class RegistryErrorKind : ClassReference
        {
            public static ERegistryException.RegistryErrorKind Instance;

            public RegistryErrorKind()
            {
                FInstanceTypeHandle = typeof(ERegistryException).TypeHandle;
            }

            /// <summary>
            /// The one shared Instance is built once, when the type is first used, and its type
            /// handle points at ERegistryException.
            /// </summary>
            static RegistryErrorKind()
            {
                Instance = new ERegistryException.RegistryErrorKind();
            }
        }
    }
}
