/*
 * Wraps the Windows registry API in an object that keeps at most one key open at a time:
 * FCurrentKey holds that key's handle and FCurrentPath its path, and both are resolved against the
 * handle in FRootKey. Paths that Registry.IsRelative rejects lose their first character and are
 * opened from the root key. Other paths are opened under the current key when one is open. The
 * typed Read and Write methods all go through GetData and PutData, which act on the current key,
 * so OpenKey or OpenKeyReadOnly must succeed before values can be read or written. CopyValue,
 * CopyValues and CopyKeys temporarily swap the current handle with SetCurrentKey and restore it in
 * finally blocks, which lets MoveKey copy a whole tree through the same value and key methods.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Borland.Delphi;
using Borland.Delphi.Units;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    # region TRegistry
    /// <summary>
    /// Instances own the open current key and, after RegistryConnect, the remote root handle. Call
    /// Dispose or CloseKey to release the current key.
    /// </summary>
    [TUnitName("Borland.Vcl.Registry")]
    public class TRegistry : IDisposable
    {
        # region Fields

        /// <summary>
        /// Holds the handle of the key opened by OpenKey, plus the lazy-write flag. CloseKey
        /// releases the handle and sets it back to 0, and every method here reads 0 as "no key
        /// open".
        /// </summary>
        internal TRegKeyHandle FCurrentKey;
        /// <summary>
        /// Root handle used for absolute paths, and for relative paths when no key is open. The
        /// constructor sets it to HKEY_CURRENT_USER, and RegistryConnect can replace it with a
        /// remote handle.
        /// </summary>
        internal uint FRootKey;
        /// <summary>
        /// Path of the open key, measured from the root. OpenKey builds it by appending relative
        /// paths, and CloseKey empties it.
        /// </summary>
        internal string FCurrentPath;
        /// <summary>
        /// Set only by RegistryConnect. When true, SetRootKey closes the current root handle with
        /// RegCloseKey before replacing it.
        /// </summary>
        internal bool FCloseRootKey;
        /// <summary>
        /// Access mask passed to RegOpenKeyEx by GetKey and OpenKey, and to RegCreateKeyEx when
        /// OpenKey creates a key. KeyExists changes it only temporarily, while OpenKeyReadOnly
        /// replaces it with whichever mask succeeded.
        /// </summary>
        internal uint FAccess;
        /// <summary>
        /// Set by the first Dispose call so that later calls do nothing.
        /// </summary>
        protected internal bool Disposed_;
        # endregion

        # region Properties
        /// <summary>
        /// Returns 0 while no key is open. GetBaseKey and CloseKey rely on that value.
        /// </summary>
        [HKEY]
        [Browsable(false)]
        public uint CurrentKey
        {
            [return: HKEY]
            get => GetCurrentKey();
        }

        [Browsable(false)]
        public string CurrentPath => FCurrentPath;

        /// <summary>
        /// When false, CloseKey calls RegFlushKey before closing the key, so pending writes are
        /// pushed to storage at that point.
        /// </summary>
        [Browsable(false)]
        public bool LazyWrite
        {
            get => GetLazyWrite();
            set => SetLazyWrite(value);
        }

        /// <summary>
        /// Assigning a different value closes any open key, because that key's path was relative to
        /// the old root.
        /// </summary>
        [HKEY]
        [Browsable(false)]
        public uint RootKey
        {
            [return: HKEY]
            get => FRootKey;
            [param: HKEY]
            set => SetRootKey(value);
        }

        /// <summary>
        /// Changing this affects only keys opened afterwards; the handle already open keeps its
        /// rights.
        /// </summary>
        [Browsable(false)]
        public uint Access
        {
            get => FAccess;
            set => FAccess = value;
        }
        # endregion

        # region Constructors
        /// <summary>
        /// Forces the Registry helper class's type initializer to run before any TRegistry code
        /// calls IsRelative, DataTypeToRegData or ReadError.
        /// </summary>
        static TRegistry()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Registry).TypeHandle);
        }

        /// <summary>
        /// Defaults are HKEY_CURRENT_USER, KEY_ALL_ACCESS and lazy writes. The RootKey setter goes
        /// through SetRootKey; since FRootKey starts at 0 the value differs, and CloseKey finds no
        /// open key.
        /// </summary>
        public TRegistry()
        {
            FCurrentKey = new TRegKeyHandle();
            RootKey = Windows.HKEY_CURRENT_USER;
            FAccess = Windows.KEY_ALL_ACCESS;
            LazyWrite = true;
        }

        /// <summary>
        /// Runs the default constructor first, then replaces only the access mask. Root key and
        /// lazy-write defaults are unchanged.
        /// </summary>
        public TRegistry(uint AAccess) : this()
        {
            FAccess = AAccess;
        }
        # endregion

        # region Methods
        /// <summary>
        /// Closes the current key, which flushes it first when LazyWrite is false. It then
        /// suppresses finalization of the handle object so the handle is not closed a second time.
        /// </summary>
        public virtual void Dispose()
        {
            if (Disposed_ == false)
            {
                CloseKey();
                GC.SuppressFinalize(FCurrentKey);
                Disposed_ = true;
            }
        }

        [return: HKEY]
        internal uint GetCurrentKey()
        {
            var Result = FCurrentKey.Handle;
            return Result;
        }

        internal bool GetLazyWrite()
        {
            var Result = FCurrentKey.LazyWrite;
            return Result;
        }

        internal void SetLazyWrite(bool Value)
        {
            FCurrentKey.LazyWrite = Value;
        }

        /// <summary>
        /// Does nothing when the value is unchanged. Otherwise, a root obtained through
        /// RegistryConnect is closed first, and then the open key is closed because it belongs to
        /// the old root.
        /// </summary>
        internal void SetRootKey([HKEY] uint Value)
        {
            if (RootKey != Value)
            {
                if (FCloseRootKey)
                {
                    Borland.Vcl.Units.Windows.RegCloseKey(RootKey);
                    FCloseRootKey = false;
                }

                FRootKey = Value;
                CloseKey();
            }
        }

        /// <summary>
        /// CloseKey must run before the new handle is stored. Assigning first would lose the old
        /// handle, and CloseKey would then close the new one.
        /// </summary>
        protected internal void ChangeKey([HKEY] uint Value, [In] string Path)
        {
            CloseKey();
            FCurrentKey.Handle = Value;
            FCurrentPath = Path;
        }

        /// <summary>
        /// Example: with key "Software" open, a relative lookup gets CurrentKey, while an absolute
        /// lookup, or any lookup with no key open, gets RootKey.
        /// </summary>
        [return: HKEY]
        protected internal uint GetBaseKey(bool Relative)
        {
            uint Result;
            if ((CurrentKey == 0) || (Relative == false))
            {
                Result = RootKey;
            }
            else
            {
                Result = CurrentKey;
            }

            return Result;
        }

        /// <summary>
        /// BufSize goes in as the buffer length and comes back as the byte count written. Any
        /// nonzero status throws ERegistryException naming the value, including a missing value or
        /// data larger than the buffer (ERROR_MORE_DATA). The raw type code is mapped to
        /// TRegDataType.
        /// </summary>
        protected internal int GetData([In] string Name, byte[] Buffer, uint BufSize, ref TRegDataType RegData)
        {
            int Result;
            uint DataType = 0;
            if (Windows.RegQueryValueEx(CurrentKey, Name, IntPtr.Zero, out DataType, Buffer, ref BufSize) != 0)
            {
                throw ERegistryException.CreateFmt(ERegistryException.RegistryErrorKind.Instance,
                    Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), @"Borland.Vcl.RTLConsts:SRegGetDataFailed"), new object[] {Name});
            }

            Result = (int) BufSize;
            RegData = Registry.DataTypeToRegData((int) DataType);
            return Result;
        }

        /// <summary>
        /// Opens a separate handle with FAccess and leaves the current key untouched. Callers treat
        /// 0 as failure and must close any nonzero result with RegCloseKey.
        /// </summary>
        [return: HKEY]
        protected internal uint GetKey([In] string Key)
        {
            var RelativeKey = Key;
            var Relative = Registry.IsRelative(RelativeKey);
            if (!Relative)
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            uint Result = 0;
            Windows.RegOpenKeyEx(GetBaseKey(Relative), RelativeKey, 0, FAccess, out Result);
            return Result;
        }

        /// <summary>
        /// Maps RegData back to a raw type code and writes BufSize bytes into the current key. Any
        /// nonzero status throws ERegistryException naming the value.
        /// </summary>
        protected internal void PutData([In] string Name, byte[] Buffer, int BufSize, TRegDataType RegData)
        {
            var DataType = Registry.RegDataToDataType(RegData);
            if (Windows.RegSetValueEx(CurrentKey, Name, 0, (uint) DataType, Buffer, (uint) BufSize) != 0)
            {
                throw ERegistryException.CreateFmt(ERegistryException.RegistryErrorKind.Instance,
                    Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), @"Borland.Vcl.RTLConsts:SRegSetDataFailed"), new object[] {Name});
            }
        }

        /// <summary>
        /// Swaps the handle without closing the old one or changing CurrentPath. DeleteKey and the
        /// copy helpers use it to borrow the current-key slot and always put the saved handle back
        /// in a finally block.
        /// </summary>
        protected internal void SetCurrentKey([HKEY] uint Value)
        {
            FCurrentKey.Handle = Value;
        }

        /// <summary>
        /// With no key open this does nothing. Otherwise it optionally flushes, closes the handle,
        /// zeroes it and clears the path.
        /// </summary>
        public void CloseKey()
        {
            if (CurrentKey != 0)
            {
                if (!LazyWrite)
                {
                    Windows.RegFlushKey(CurrentKey);
                }

                Windows.RegCloseKey(CurrentKey);
                FCurrentKey.Handle = 0;
                FCurrentPath = "";
            }
        }

        /// <summary>
        /// Creates the key with KEY_ALL_ACCESS rather than FAccess and closes the new handle at
        /// once, so the current key does not change. It returns true or throws; it never returns
        /// false.
        /// </summary>
        public bool CreateKey([In] string Key)
        {
            bool Result;
            uint TempKey = 0;
            var RelativeKey = Key;
            var Relative = Registry.IsRelative(RelativeKey);
            if (!Relative)
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            uint disp;
            Result = Windows.RegCreateKeyEx(GetBaseKey(Relative), RelativeKey, 0, IntPtr.Zero, 0, Windows.KEY_ALL_ACCESS,
                IntPtr.Zero, out TempKey, out disp) == 0;
            if (Result)
            {
                Windows.RegCloseKey(TempKey);
            }
            else
            {
                throw ERegistryException.CreateFmt(ERegistryException.RegistryErrorKind.Instance,
                    Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), @"Borland.Vcl.RTLConsts:SRegCreateFailed"), new object[] {Key});
            }

            return Result;
        }

        /// <summary>
        /// Deletes recursively. It opens the key, makes it the current key so that recursive calls
        /// on bare subkey names resolve beneath it, removes every subkey, and then deletes the key
        /// itself from its base.
        /// </summary>
        public bool DeleteKey([In] string Key)
        {
            uint TempKey;
            int I;
            bool Relative;
            StringBuilder KeyName;
            bool Result;
            var RelativeKey = Key;
            Relative = Registry.IsRelative(RelativeKey);
            if (!Relative)
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            // The caller's current handle is saved here and restored in the finally block, so the
            // recursion leaves the caller's open key in place.
            uint OldKey = CurrentKey;
            TempKey = GetKey(Key);
            TRegKeyInfo Info = new TRegKeyInfo();
            if (TempKey != 0)
            {
                try
                {
                    SetCurrentKey(TempKey);
                    if (GetKeyInfo(ref Info))
                    {
                        // One extra character of capacity leaves room for the terminator that
                        // RegEnumKeyEx writes after the longest subkey name.
                        KeyName = new StringBuilder((int) (Info.MaxSubKeyLen + 1));
                        // Walks indexes from last to first so each deletion does not shift indexes
                        // still to be visited. Example: 3 subkeys are visited at indexes 2, 1, 0.
                        I = (int) (Info.NumSubKeys - 1);
                        if (I >= 0)
                        {
                            do
                            {
                                // Reset on every pass, because RegEnumKeyEx overwrites Len with
                                // the length of the name it returned.
                                uint Len = (uint) KeyName.Capacity;
                                if (Windows.RegEnumKeyEx(TempKey, (uint) I, KeyName, ref Len, IntPtr.Zero, null,
                                        IntPtr.Zero, IntPtr.Zero) == 0)
                                {
                                    DeleteKey(KeyName.ToString());
                                }

                                I -= 1;
                            } while (I != -1);
                        }
                    }
                }
                finally
                {
                    SetCurrentKey(OldKey);
                    Windows.RegCloseKey(TempKey);
                }
            }

            // Runs even when the key could not be opened, so the result comes from RegDeleteKey
            // alone.
            Result = Windows.RegDeleteKey(GetBaseKey(Relative), RelativeKey) == 0;
            return Result;
        }

        /// <summary>
        /// Acts on the current key only; the result is false when RegDeleteValue returns any
        /// nonzero status.
        /// </summary>
        public bool DeleteValue([In] string Name)
        {
            var Result = Windows.RegDeleteValue(CurrentKey, Name) == 0;
            return Result;
        }

        /// <summary>
        /// Passing no data buffer makes RegQueryValueEx report only the size, in Value.DataSize,
        /// and the type. Value.RegData is assigned even when the query fails.
        /// </summary>
        public bool GetDataInfo([In] string ValueName, ref TRegDataInfo Value)
        {
            bool Result;
            uint DataType = 0;
            Result = Windows.RegQueryValueEx(CurrentKey, ValueName, IntPtr.Zero, out DataType, IntPtr.Zero,
                ref Value.DataSize) == 0;
            Value.RegData = Registry.DataTypeToRegData((int) DataType);
            return Result;
        }

        /// <summary>
        /// Returns -1 when the value cannot be queried, which keeps a missing value apart from one
        /// of 0 bytes.
        /// </summary>
        public int GetDataSize([In] string ValueName)
        {
            int Result;
            TRegDataInfo Info = new TRegDataInfo();
            if (GetDataInfo(ValueName, ref Info))
            {
                Result = (int) Info.DataSize;
            }
            else
            {
                Result = -1;
            }

            return Result;
        }

        /// <summary>
        /// Falls back to rdUnknown when the value cannot be queried.
        /// </summary>
        public TRegDataType GetDataType([In] string ValueName)
        {
            TRegDataType Result;
            TRegDataInfo Info = new TRegDataInfo();
            if (GetDataInfo(ValueName, ref Info))
            {
                Result = Info.RegData;
            }
            else
            {
                Result = TRegDataType.rdUnknown;
            }

            return Result;
        }

        /// <summary>
        /// Fills the counts and maximum lengths for the current key. The return value reflects only
        /// the RegQueryInfoKey status.
        /// </summary>
        public bool GetKeyInfo(ref TRegKeyInfo Value)
        {
            var Result = Windows.RegQueryInfoKey(CurrentKey, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, ref
                                                 Value.NumSubKeys, ref
                                                 Value.MaxSubKeyLen, IntPtr.Zero, out
                                                 Value.NumValues, out
                                                 Value.MaxValueLen, out
                                                 Value.MaxDataLen, IntPtr.Zero, out
                                                 Value.FileTime) == 0;
            // On this locale and platform both maximum name lengths are doubled, so buffers sized
            // from them get twice the room. Example: a MaxSubKeyLen of 10 becomes 20.
            if (SysUtils.SysLocale.FarEast && (SysUtils.Win32Platform == Windows.VER_PLATFORM_WIN32_NT))
            {
                Value.MaxSubKeyLen = Value.MaxSubKeyLen + Value.MaxSubKeyLen;
                Value.MaxValueLen = Value.MaxValueLen + Value.MaxValueLen;
            }

            return Result;
        }

        /// <summary>
        /// The list is cleared first, so it stays empty when the key cannot be queried. Otherwise
        /// it gets one entry per index from 0 to NumSubKeys-1, in enumeration order.
        /// </summary>
        public void GetKeyNames(TStrings Strings)
        {
            Strings.Clear();
            StringBuilder Name;
            int I;
            uint Len;
            TRegKeyInfo Info = new TRegKeyInfo();
            if (GetKeyInfo(ref Info))
            {
                Name = new StringBuilder((int) (Info.MaxSubKeyLen + 1));
                int Dim0 = (int) Info.NumSubKeys;
                for (I = 0; I < Dim0; I++)
                {
                    // Len is reset before each call because RegEnumKeyEx replaces it with the
                    // returned name's length.
                    Len = (uint) Name.Capacity;
                    Windows.RegEnumKeyEx(CurrentKey, (uint) I, Name, ref Len, IntPtr.Zero, null, IntPtr.Zero,
                        IntPtr.Zero);
                    Strings.Add(Name.ToString());
                }
            }
        }

        /// <summary>
        /// Same pattern as GetKeyNames, but buffers are sized from MaxValueLen and the loop runs
        /// once per value index, using RegEnumValue.
        /// </summary>
        public void GetValueNames(TStrings Strings)
        {
            Strings.Clear();
            StringBuilder Name;
            int I;
            uint Len;
            TRegKeyInfo Info = new TRegKeyInfo();
            if (GetKeyInfo(ref Info))
            {
                Name = new StringBuilder((int) (Info.MaxValueLen + 1));
                int Dim0 = (int) Info.NumValues;
                for (I = 0; I < Dim0; I++)
                {
                    // Len is reset before each call because RegEnumValue overwrites it.
                    Len = (uint) Name.Capacity;
                    Windows.RegEnumValue(CurrentKey, (uint) I, Name, ref Len, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,
                        IntPtr.Zero);
                    Strings.Add(Name.ToString());
                }
            }
        }

        /// <summary>
        /// Returns false both when the key has no subkeys and when its info cannot be read.
        /// </summary>
        public bool HasSubKeys()
        {
            bool Result;
            TRegKeyInfo Info = new TRegKeyInfo();
            Result = GetKeyInfo(ref Info) && (Info.NumSubKeys > 0);
            return Result;
        }

        /// <summary>
        /// Temporarily narrows FAccess to read and enumerate rights so the probe needs less than
        /// the configured mask. The handle is closed straight away, and the finally block restores
        /// FAccess even if GetKey throws.
        /// </summary>
        public bool KeyExists([In] string Key)
        {
            uint TempKey;
            uint SaveAccess = FAccess;
            try
            {
                FAccess = Windows.STANDARD_RIGHTS_READ | Windows.KEY_QUERY_VALUE | Windows.KEY_ENUMERATE_SUB_KEYS;
                TempKey = GetKey(Key);
                if (TempKey != 0)
                {
                    Windows.RegCloseKey(TempKey);
                }

                return TempKey != 0;
            }
            finally
            {
                FAccess = SaveAccess;
            }
        }

        /// <summary>
        /// Strips the leading character like the other path methods, but always loads under
        /// RootKey, even for paths IsRelative accepts.
        /// </summary>
        public bool LoadKey([In] string Key, [In] string FileName)
        {
            bool Result;
            var RelativeKey = Key;
            if (!Registry.IsRelative(RelativeKey))
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            Result = Windows.RegLoadKey(RootKey, RelativeKey, FileName) == 0;
            return Result;
        }

        /// <summary>
        /// Acts only when OldName exists and NewName does not; otherwise it returns without doing
        /// anything. It opens both keys as separate handles, copies values and then subkeys, and
        /// optionally deletes the source. The two handles are closed in reverse order of opening.
        /// </summary>
        public void MoveKey([In] string OldName, [In] string NewName, bool Delete)
        {
            uint OldKey;
            uint NewKey;
            if (KeyExists(OldName) && (KeyExists(NewName) == false))
            {
                OldKey = GetKey(OldName);
                if (OldKey != 0)
                {
                    try
                    {
                        CreateKey(NewName);
                        NewKey = GetKey(NewName);
                        if (NewKey != 0)
                        {
                            try
                            {
                                // Values are copied before subkeys, and CopyKeys recurses, so the
                                // whole tree under OldName is duplicated.
                                CopyValues(this, OldKey, NewKey);
                                CopyKeys(this, OldKey, NewKey);
                                if (Delete)
                                {
                                    DeleteKey(OldName);
                                }
                            }
                            finally
                            {
                                Windows.RegCloseKey(NewKey);
                            }
                        }
                    }
                    finally
                    {
                        Windows.RegCloseKey(OldKey);
                    }
                }
            }
        }

        /// <summary>
        /// Opens without creating when CanCreate is false or the stripped path is empty. Otherwise
        /// it creates or opens with FAccess. On success the old key is closed and the new one
        /// becomes current. Example: with CurrentPath "Software", OpenKey("Sub", false) on a path
        /// IsRelative accepts gives "Software\Sub".
        /// </summary>
        public bool OpenKey([In] string Key, bool CanCreate)
        {
            bool Result, Relative;
            uint TempKey;
            var RelativeKey = Key;
            Relative = Registry.IsRelative(RelativeKey);
            if (!Relative)
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            TempKey = 0;
            if ((CanCreate == false) || (Borland.Delphi.Units.System.String_Compare(RelativeKey, "") == 0))
            {
                // GetBaseKey is evaluated while the previous key is still open, so relative paths
                // are resolved beneath it before ChangeKey closes it.
                Result = Windows.RegOpenKeyEx(GetBaseKey(Relative), RelativeKey, 0, FAccess, out TempKey) == 0;
            }
            else
            {
                uint disp;
                Result = Windows.RegCreateKeyEx(GetBaseKey(Relative), RelativeKey, 0, IntPtr.Zero, 0, FAccess,
                    IntPtr.Zero, out TempKey, out disp) == 0;
            }

            if (Result)
            {
                // Only a relative open made while a key is current extends the stored path.
                // Absolute paths, and opens with no key current, store the stripped path as given.
                if ((CurrentKey != 0) & Relative)
                {
                    RelativeKey = CurrentPath + @"\" + RelativeKey;
                }

                ChangeKey(TempKey, RelativeKey);
            }

            return Result;
        }

        /// <summary>
        /// Tries three access masks in decreasing order: KEY_READ; then STANDARD_RIGHTS_READ with
        /// query and enumerate; then KEY_QUERY_VALUE alone. The first mask that succeeds becomes
        /// FAccess, so later GetKey and OpenKey calls reuse it. If all three fail, the method
        /// returns false and leaves FAccess and the current key unchanged.
        /// </summary>
        public bool OpenKeyReadOnly([In] string Key)
        {
            bool Result, Relative;
            uint TempKey;
            var RelativeKey = Key;
            Relative = Registry.IsRelative(RelativeKey);
            if (!Relative)
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            TempKey = 0;
            Result = Windows.RegOpenKeyEx(GetBaseKey(Relative), RelativeKey, 0, Windows.KEY_READ, out TempKey) ==
                     0;
            if (Result)
            {
                FAccess = Windows.KEY_READ;
                if ((CurrentKey != 0) & Relative)
                {
                    RelativeKey = CurrentPath + @"\" + RelativeKey;
                }

                ChangeKey(TempKey, RelativeKey);
            }
            else
            {
                Result = Windows.RegOpenKeyEx(GetBaseKey(Relative), RelativeKey, 0,
                    Windows.STANDARD_RIGHTS_READ | Windows.KEY_QUERY_VALUE | Windows.KEY_ENUMERATE_SUB_KEYS, out TempKey) == 0;
                if (Result)
                {
                    FAccess = Windows.STANDARD_RIGHTS_READ | Windows.KEY_QUERY_VALUE | Windows.KEY_ENUMERATE_SUB_KEYS;
                    if ((CurrentKey != 0) & Relative)
                    {
                        RelativeKey = CurrentPath + @"\" + RelativeKey;
                    }

                    ChangeKey(TempKey, RelativeKey);
                }
                else
                {
                    Result = Windows.RegOpenKeyEx(GetBaseKey(Relative), RelativeKey, 0, Windows.KEY_QUERY_VALUE,
                        out TempKey) == 0;
                    if (Result)
                    {
                        FAccess = Windows.KEY_QUERY_VALUE;
                        if ((CurrentKey != 0) & Relative)
                        {
                            RelativeKey = CurrentPath + @"\" + RelativeKey;
                        }

                        ChangeKey(TempKey, RelativeKey);
                    }
                }
            }

            return Result;
        }

        /// <summary>
        /// Reads into an 8-byte buffer, so a larger value makes GetData throw. The value must be
        /// rdBinary and exactly 8 bytes long; otherwise Registry.ReadError is called with the name.
        /// </summary>
        public Currency ReadCurrency([In] string Name)
        {
            int Len;
            Currency Result;
            TRegDataType RegData = default(TRegDataType);
            var Buffer = new byte[8];
            Len = GetData(Name, Buffer, 8, ref RegData);
            Result = Currency.FromBytes(Buffer);
            if ((RegData != TRegDataType.rdBinary) || (Len != 8))
            {
                Registry.ReadError(Name);
            }

            return Result;
        }

        /// <summary>
        /// Returns the stored size, or 0 when the value cannot be queried. Data is read only when
        /// the type is binary or unknown and the size fits BufSize. Example: a 12-byte value with
        /// BufSize 8 goes to ReadError instead.
        /// </summary>
        public int ReadBinaryData([In] string Name, byte[] Buffer, int BufSize)
        {
            TRegDataInfo Info = new TRegDataInfo();
            int Result;
            if (GetDataInfo(Name, ref Info))
            {
                Result = (int) Info.DataSize;
                TRegDataType RegData = Info.RegData;
                if (((RegData == TRegDataType.rdBinary) || (RegData == TRegDataType.rdUnknown)) && (Result <= BufSize))
                {
                    GetData(Name, Buffer, (uint) Result, ref RegData);
                }
                else
                {
                    Registry.ReadError(Name);
                }
            }
            else
            {
                Result = 0;
            }

            return Result;
        }

        /// <summary>
        /// Any nonzero stored integer reads as true. Example: 2 gives true.
        /// </summary>
        public bool ReadBool([In] string Name)
        {
            var Result = ReadInteger(Name) != 0;
            return Result;
        }

        /// <summary>
        /// Dates are stored exactly like full date-time values, as an 8-byte float; no part is
        /// stripped on reading.
        /// </summary>
        public TDateTime ReadDate([In] string Name)
        {
            var Result = ReadDateTime(Name);
            return Result;
        }

        /// <summary>
        /// The float read by ReadFloat is cast straight to TDateTime.
        /// </summary>
        public TDateTime ReadDateTime([In] string Name)
        {
            var Result = (TDateTime) ReadFloat(Name);
            return Result;
        }

        /// <summary>
        /// The value must be rdBinary and exactly 8 bytes long. The bytes are decoded as a double
        /// in the machine's byte order.
        /// </summary>
        public double ReadFloat([In] string Name)
        {
            int Len;
            double Result;
            TRegDataType RegData = default(TRegDataType);
            var Buffer = new byte[8];
            Len = GetData(Name, Buffer, 8, ref RegData);
            Result = BitConverter.ToDouble(Buffer, 0);
            if ((RegData != TRegDataType.rdBinary) || (Len != 8))
            {
                Registry.ReadError(Name);
            }

            return Result;
        }

        /// <summary>
        /// Only the type is checked. A value larger than 4 bytes makes GetData throw, and a shorter
        /// value is decoded with the unfilled bytes left as 0.
        /// </summary>
        public int ReadInteger([In] string Name)
        {
            int Result;
            TRegDataType RegData = default(TRegDataType);
            var Buffer = new byte[4];
            GetData(Name, Buffer, 4, ref RegData);
            Result = BitConverter.ToInt32(Buffer, 0);
            if (RegData != TRegDataType.rdInteger)
            {
                Registry.ReadError(Name);
            }

            return Result;
        }

        /// <summary>
        /// A missing value (size -1) or an empty one (size 0) returns an empty string. Only
        /// rdString and rdExpandString are accepted. The last 2 bytes are dropped as the terminator
        /// before decoding. Example: 6 bytes stored leave 4 bytes of text.
        /// </summary>
        public string ReadString([In] string Name)
        {
            int Len;
            string Result;
            TRegDataType RegData = default(TRegDataType);
            Len = GetDataSize(Name);
            if (Len > 0)
            {
                var Buffer = new byte[Len];
                GetData(Name, Buffer, (uint) Len, ref RegData);
                if ((RegData == TRegDataType.rdString) || (RegData == TRegDataType.rdExpandString))
                {
                    var Text = new byte[Len - 2];
                    Array.Copy(Buffer, Text, Len - 2);
                    Result = Borland.Delphi.Units.System.PlatformStringOf(Text);
                }
                else
                {
                    Registry.ReadError(Name);
                    Result = null;
                }
            }
            else
            {
                Result = "";
            }

            return Result;
        }

        /// <summary>
        /// Same storage as ReadDate: an 8-byte float read through ReadDateTime.
        /// </summary>
        public TDateTime ReadTime([In] string Name)
        {
            var Result = ReadDateTime(Name);
            return Result;
        }

        /// <summary>
        /// Connects to another machine's copy of the current root key. On success the remote handle
        /// becomes RootKey, which closes any open key. FCloseRootKey is set only afterwards, so the
        /// next root change closes this remote handle rather than the one just replaced.
        /// </summary>
        public bool RegistryConnect([In] string UNCName)
        {
            bool Result;
            uint TempKey;
            Result = Windows.RegConnectRegistry(UNCName, RootKey, out TempKey) == 0;
            if (Result)
            {
                RootKey = TempKey;
                FCloseRootKey = true;
            }

            return Result;
        }

        /// <summary>
        /// Acts only when OldName exists and NewName does not. The old value's bytes and type are
        /// written under the new name after the old value is deleted. Values of size 0 are left
        /// untouched.
        /// </summary>
        public void RenameValue([In] string OldName, [In] string NewName)
        {
            int Len;
            TRegDataType RegData = default(TRegDataType);
            if (ValueExists(OldName) && (ValueExists(NewName) == false))
            {
                Len = GetDataSize(OldName);
                if (Len > 0)
                {
                    var Buffer = new byte[Len];
                    Len = GetData(OldName, Buffer, (uint) Len, ref RegData);
                    DeleteValue(OldName);
                    PutData(NewName, Buffer, Len, RegData);
                }
            }
        }

        /// <summary>
        /// Unlike LoadKey and UnLoadKey, this resolves the path through GetBaseKey, so relative
        /// paths can start from the open key.
        /// </summary>
        public bool ReplaceKey([In] string Key, [In] string FileName, [In] string BackUpFileName)
        {
            bool Result, Relative;
            var RelativeKey = Key;
            Relative = Registry.IsRelative(RelativeKey);
            if (!Relative)
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            Result = Windows.RegReplaceKey(GetBaseKey(Relative), RelativeKey, FileName, BackUpFileName) == 0;
            return Result;
        }

        /// <summary>
        /// Opens the target with FAccess through GetKey. It returns false without calling
        /// RegRestoreKey when the key cannot be opened, and closes the temporary handle either way.
        /// </summary>
        public bool RestoreKey([In] string Key, [In] string FileName)
        {
            uint TempKey;
            bool Result = false;
            TempKey = GetKey(Key);
            if (TempKey != 0)
            {
                try
                {
                    Result = Windows.RegRestoreKey(TempKey, FileName, 0) == 0;
                }
                finally
                {
                    Windows.RegCloseKey(TempKey);
                }
            }

            return Result;
        }

        /// <summary>
        /// Same open-and-close pattern as RestoreKey. The file is written with default security,
        /// since no security descriptor is passed.
        /// </summary>
        public bool SaveKey([In] string Key, [In] string FileName)
        {
            uint TempKey;
            bool Result = false;
            TempKey = GetKey(Key);
            if (TempKey != 0)
            {
                try
                {
                    Result = Windows.RegSaveKey(TempKey, FileName, IntPtr.Zero) == 0;
                }
                finally
                {
                    Windows.RegCloseKey(TempKey);
                }
            }

            return Result;
        }

        /// <summary>
        /// Mirrors LoadKey: it strips the leading character when IsRelative rejects the path and
        /// always works against RootKey.
        /// </summary>
        public bool UnLoadKey([In] string Key)
        {
            bool Result;
            var RelativeKey = Key;
            if (!Registry.IsRelative(RelativeKey))
            {
                Borland.Delphi.Units.System.Delete(ref RelativeKey, 1, 1);
            }

            Result = Windows.RegUnLoadKey(RootKey, RelativeKey) == 0;
            return Result;
        }

        /// <summary>
        /// True whenever RegQueryValueEx succeeds on the current key, whatever the value's type or
        /// size.
        /// </summary>
        public bool ValueExists([In] string Name)
        {
            bool Result;
            TRegDataInfo Info = new TRegDataInfo();
            Result = GetDataInfo(Name, ref Info);
            return Result;
        }

        /// <summary>
        /// Stored as 8 binary bytes, which matches the type and length checks in ReadCurrency.
        /// </summary>
        public void WriteCurrency([In] string Name, Currency Value)
        {
            PutData(Name, Currency.ToBytes(Value), 8, TRegDataType.rdBinary);
        }

        public void WriteBinaryData([In] string Name, byte[] Buffer, int BufSize)
        {
            PutData(Name, Buffer, BufSize, TRegDataType.rdBinary);
        }

        /// <summary>
        /// Stored as integer 1 or 0, and read back by ReadBool as zero or nonzero.
        /// </summary>
        public void WriteBool([In] string Name, bool Value)
        {
            WriteInteger(Name, Value ? 1 : 0);
        }

        public void WriteDate([In] string Name, TDateTime Value)
        {
            WriteDateTime(Name, Value);
        }

        public void WriteDateTime([In] string Name, TDateTime Value)
        {
            WriteFloat(Name, (double) Value);
        }

        /// <summary>
        /// Stored as 8 binary bytes, which is what ReadFloat, ReadDateTime, ReadDate and ReadTime
        /// expect.
        /// </summary>
        public void WriteFloat([In] string Name, double Value)
        {
            PutData(Name, BitConverter.GetBytes(Value), 8, TRegDataType.rdBinary);
        }

        /// <summary>
        /// Stored as a 4-byte rdInteger, which is what ReadInteger checks for.
        /// </summary>
        public void WriteInteger([In] string Name, int Value)
        {
            PutData(Name, BitConverter.GetBytes(Value), 4, TRegDataType.rdInteger);
        }

        /// <summary>
        /// The byte count comes from PlatformBytesOf. A null byte array is passed as length 0.
        /// </summary>
        public void WriteString([In] string Name, [In] string Value)
        {
            var bytes = Borland.Delphi.Units.System.PlatformBytesOf(Value);
            PutData(Name, bytes, (bytes != null ? bytes.Length : 0), TRegDataType.rdString);
        }

        /// <summary>
        /// Same as WriteString, except that the value is tagged rdExpandString.
        /// </summary>
        public void WriteExpandString([In] string Name, [In] string Value)
        {
            var bytes = Borland.Delphi.Units.System.PlatformBytesOf(Value);
            PutData(Name, bytes, (bytes != null ? bytes.Length : 0), TRegDataType.rdExpandString);
        }

        public void WriteTime([In] string Name, TDateTime Value)
        {
            WriteDateTime(Name, Value);
        }

        /// <summary>
        /// Delegates to TObjectHelper.Free with this instance.
        /// </summary>
        public void Free()
        {
            TObjectHelper.Free(this);
        }

        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }

        /// <summary>
        /// This and the following static helpers take a RegistryClass as Self and pass it unchanged
        /// to the matching TObjectHelper method.
        /// </summary>
        [TMethod(4)]
        public static string ClassName(TRegistry.RegistryClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }

        [TMethod(4)]
        public static bool ClassNameIs(TRegistry.RegistryClass Self, [In] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }

        [TMethod(4)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(TRegistry.RegistryClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }

        [TMethod(4)]
        public static Type ClassInfo(TRegistry.RegistryClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }

        [TMethod(4)]
        public static bool InheritsFrom(TRegistry.RegistryClass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }

        [TMethod(4)]
        public static MemberInfo MethodAddress(TRegistry.RegistryClass Self, [In] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }

        [TMethod(4)]
        public static string MethodName(TRegistry.RegistryClass Self, MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }

        public object FieldAddress([In] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Borrows the current-key slot. It points the slot at SrcKey to read the size and bytes,
        /// then at DestKey to write them. Nested finally blocks restore each saved handle. Values
        /// whose size is 0 or -1 are skipped.
        /// </summary>
        private static void CopyValue([In] TRegistry Self, [HKEY] uint SrcKey, [HKEY] uint DestKey, [In] string Name)
        {
            int Len;
            uint OldKey = Self.CurrentKey;
            Self.SetCurrentKey(SrcKey);
            TRegDataType RegData = default(TRegDataType);
            try
            {
                Len = Self.GetDataSize(Name);
                if (Len > 0)
                {
                    var Buffer = new byte[Len];
                    Len = Self.GetData(Name, Buffer, (uint) Len, ref RegData);
                    uint PrevKey = Self.CurrentKey;
                    Self.SetCurrentKey(DestKey);
                    try
                    {
                        Self.PutData(Name, Buffer, Len, RegData);
                    }
                    finally
                    {
                        Self.SetCurrentKey(PrevKey);
                    }
                }
            }
            finally
            {
                Self.SetCurrentKey(OldKey);
            }
        }

        /// <summary>
        /// Copies the unnamed value "" explicitly, then each value enumerated from SrcKey. Names
        /// that RegEnumValue fails to return are skipped.
        /// </summary>
        private static void CopyValues([In] TRegistry Self, [HKEY] uint SrcKey, [HKEY] uint DestKey)
        {
            StringBuilder Name;
            int I;
            uint Len;
            uint OldKey = Self.CurrentKey;
            Self.SetCurrentKey(SrcKey);
            TRegKeyInfo Info = new TRegKeyInfo();
            try
            {
                if (Self.GetKeyInfo(ref Info))
                {
                    CopyValue(Self, SrcKey, DestKey, "");
                    Name = new StringBuilder((int) (Info.MaxValueLen + 1));
                    int Dim0 = (int) Info.NumValues;
                    for (I = 0; I < Dim0; I++)
                    {
                        // Len is reset to the full capacity before each call because RegEnumValue
                        // overwrites it.
                        Len = (uint) Name.Capacity;
                        if (Windows.RegEnumValue(SrcKey, (uint) I, Name, ref Len, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,
                                IntPtr.Zero) == 0)
                        {
                            CopyValue(Self, SrcKey, DestKey, Name.ToString());
                        }
                    }
                }
            }
            finally
            {
                Self.SetCurrentKey(OldKey);
            }
        }

        /// <summary>
        /// Copies depth first. For each subkey of SrcKey it opens the source child, creates and
        /// opens a child of the same name under DestKey, then copies values and recurses. Every
        /// handle is closed and the current key restored in finally blocks.
        /// </summary>
        private static void CopyKeys([In] TRegistry Self, [HKEY] uint SrcKey, [HKEY] uint DestKey)
        {
            StringBuilder Name;
            int I;
            uint SrcSubKey, Len;
            TRegKeyInfo Info = new TRegKeyInfo();
            uint OldKey = Self.CurrentKey;
            Self.SetCurrentKey(SrcKey);
            try
            {
                if (Self.GetKeyInfo(ref Info))
                {
                    Name = new StringBuilder((int) (Info.MaxSubKeyLen + 1));
                    int Dim0 = (int) Info.NumSubKeys;
                    for (I = 0; I < Dim0; I++)
                    {
                        // Matches the buffer capacity set above. It must be reset on each pass
                        // because RegEnumKeyEx overwrites Len.
                        Len = Info.MaxSubKeyLen + 1;
                        if (Windows.RegEnumKeyEx(SrcKey, (uint) I, Name, ref Len, IntPtr.Zero, null, IntPtr.Zero,
                                IntPtr.Zero) == 0)
                        {
                            // The current key is SrcKey here, so GetKey resolves the child name
                            // beneath it when IsRelative accepts the name.
                            SrcSubKey = Self.GetKey(Name.ToString());
                            if (SrcSubKey != 0)
                            {
                                try
                                {
                                    uint PrevKey = Self.CurrentKey;
                                    // Pointing the current key at DestKey makes CreateKey and
                                    // GetKey resolve the same child name under the destination.
                                    Self.SetCurrentKey(DestKey);
                                    try
                                    {
                                        Self.CreateKey(Name.ToString());
                                        uint DestSubKey = Self.GetKey(Name.ToString());
                                        try
                                        {
                                            CopyValues(Self, SrcSubKey, DestSubKey);
                                            CopyKeys(Self, SrcSubKey, DestSubKey);
                                        }
                                        finally
                                        {
                                            Windows.RegCloseKey(DestSubKey);
                                        }
                                    }
                                    finally
                                    {
                                        Self.SetCurrentKey(PrevKey);
                                    }
                                }
                                finally
                                {
                                    Windows.RegCloseKey(SrcSubKey);
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                Self.SetCurrentKey(OldKey);
            }
        }
        # endregion

        /// <summary>
        /// Class reference for TRegistry. The static constructor creates the single Instance, and
        /// the two virtual methods construct TRegistry objects with the default or a given access
        /// mask.
        /// </summary>
        [CLSCompliant(false)]
        [ComVisible(false)]
        public class RegistryClass : ClassReference
        {
            public static RegistryClass Instance;

            public RegistryClass() : base()
            {
                FInstanceTypeHandle = typeof(TRegistry).TypeHandle;
            }

            static RegistryClass()
            {
                Instance = new TRegistry.RegistryClass();
                // Makes sure TRegistry's type initializer, and through it Registry's, has run once
                // this reference exists.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TRegistry).TypeHandle);
            }

            public virtual object CreateRegistry()
            {
                var Result = new TRegistry();
                return Result;
            }

            public virtual object CreateRegistryWithAccess(uint AAccess)
            {
                var Result = new TRegistry(AAccess);
                return Result;
            }
        }
    }
    # endregion
}
