// Stand-in for the Win32 API host (advapi32 registry part) that these machines lack: the registry functions and
// constants of the Windows unit that the library calls, handing on to Microsoft.Win32.Registry (Mono keeps it in
// files: HKEY_CURRENT_USER under ~/.mono/registry, HKEY_CLASSES_ROOT under /etc/mono/registry). It answers with the
// Win32 error codes and never calls a Windows DLL. An open key is an entry (root, path, access) in a table of handles;
// each call opens the key for its own use only, because Mono invalidates every open RegistryKey of a path when one is
// closed. Mono keeps key names in lower case; value types other than string, expandable string, DWORD and binary are
// kept as binary. Hive files (RegLoadKey, RegSaveKey...) need the backup/restore privilege, which this process never
// holds, so those calls answer as Windows does then.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace Borland.Vcl.Units
{
    public sealed partial class Windows
    {
        public const uint HKEY_CLASSES_ROOT = 0x80000000;
        public const uint HKEY_CURRENT_USER = 0x80000001;

        public const uint KEY_QUERY_VALUE = 0x0001;
        public const uint KEY_SET_VALUE = 0x0002;
        public const uint KEY_CREATE_SUB_KEY = 0x0004;
        public const uint KEY_ENUMERATE_SUB_KEYS = 0x0008;
        public const uint STANDARD_RIGHTS_READ = 0x00020000;
        public const uint KEY_READ = 0x00020019;
        public const uint KEY_ALL_ACCESS = 0x000F003F;

        public const int REG_NONE = 0;
        public const int REG_SZ = 1;
        public const int REG_EXPAND_SZ = 2;
        public const int REG_BINARY = 3;
        public const int REG_DWORD = 4;

        public const int ERROR_SUCCESS = 0;
        public const int ERROR_FILE_NOT_FOUND = 2;
        public const int ERROR_ACCESS_DENIED = 5;
        public const int ERROR_INVALID_HANDLE = 6;
        public const int ERROR_BAD_NETPATH = 53;
        public const int ERROR_MORE_DATA = 234;
        public const int ERROR_NO_MORE_ITEMS = 259;
        public const int ERROR_KEY_DELETED = 1018;
        public const int ERROR_PRIVILEGE_NOT_HELD = 1314;

        private const uint REG_CREATED_NEW_KEY = 1;
        private const uint REG_OPENED_EXISTING_KEY = 2;

        /// <summary>
        /// A handle stands for a path, not a key. If a key is deleted and created again under the
        /// same path, an old handle works on the new key, where Windows answers ERROR_KEY_DELETED.
        /// </summary>
        private struct RegKeyEntry
        {
            public RegistryKey Root;
            public string Path;
            public bool Writable;
        }

        private static readonly Dictionary<uint, RegKeyEntry> FRegKeys = new Dictionary<uint, RegKeyEntry>();
        private static uint FLastRegKey = 0x100;

        /// <summary>Runs Action on the key of hKey, opened for this call, and answers the Win32 error code.</summary>
        private static int WithRegKey(uint hKey, Func<RegistryKey, RegKeyEntry, int> Action)
        {
            lock (FRegKeys)
            {
                RegKeyEntry Entry;
                if (hKey == HKEY_CLASSES_ROOT || hKey == HKEY_CURRENT_USER)
                    Entry = new RegKeyEntry { Root = hKey == HKEY_CLASSES_ROOT ? Microsoft.Win32.Registry.ClassesRoot : Microsoft.Win32.Registry.CurrentUser, Path = "", Writable = true };
                else if (!FRegKeys.TryGetValue(hKey, out Entry))
                    return ERROR_INVALID_HANDLE;
                RegistryKey Key = Entry.Path == "" ? Entry.Root : Entry.Root.OpenSubKey(Entry.Path, Entry.Writable);
                if (Key == null)
                    return ERROR_KEY_DELETED;
                try
                {
                    return Action(Key, Entry);
                }
                catch (UnauthorizedAccessException)
                {
                    return ERROR_ACCESS_DENIED;
                }
                catch (InvalidOperationException)
                {
                    return ERROR_ACCESS_DENIED; // a key that still has subkeys
                }
                catch (IOException)
                {
                    return ERROR_KEY_DELETED;
                }
                finally
                {
                    if (Key != Entry.Root)
                        Key.Close();
                }
            }
        }

        private static uint NewRegKey(RegKeyEntry Parent, string SubKey, bool Writable)
        {
            SubKey = (SubKey ?? "").Trim('\\');
            FLastRegKey += 4;
            FRegKeys[FLastRegKey] = new RegKeyEntry { Root = Parent.Root, Writable = Writable,
                Path = Parent.Path == "" || SubKey == "" ? Parent.Path + SubKey : Parent.Path + "\\" + SubKey };
            return FLastRegKey;
        }

        private static bool Exists(RegistryKey Key, string SubKey)
        {
            if ((SubKey ?? "").Trim('\\') == "")
                return true;
            RegistryKey Found = Key.OpenSubKey(SubKey);
            Found?.Close();
            return Found != null;
        }

        /// <summary>A value as Windows keeps it: its type and bytes (strings in UTF-16 with their terminating null).</summary>
        private static byte[] ValueData(RegistryKey Key, string Name, out uint Type)
        {
            object Value = Key.GetValue(Name ?? "", null, RegistryValueOptions.DoNotExpandEnvironmentNames);
            Type = REG_NONE;
            if (Value == null)
                return null;
            switch (Key.GetValueKind(Name ?? ""))
            {
                case RegistryValueKind.String:
                    Type = REG_SZ;
                    return Encoding.Unicode.GetBytes(Value + "\0");
                case RegistryValueKind.ExpandString:
                    Type = REG_EXPAND_SZ;
                    return Encoding.Unicode.GetBytes(Value + "\0");
                case RegistryValueKind.DWord:
                    Type = REG_DWORD;
                    return BitConverter.GetBytes(Convert.ToInt32(Value));
                default:
                    Type = REG_BINARY;
                    return Value as byte[] ?? new byte[0];
            }
        }

        private static int PutName(string Name, System.Text.StringBuilder lpName, ref uint lpcName)
        {
            if (Name.Length >= lpcName)
                return ERROR_MORE_DATA;
            lpName.Length = 0;
            lpName.Append(Name);
            lpcName = (uint)Name.Length;
            return ERROR_SUCCESS;
        }

        public static int RegOpenKey(uint hKey, string lpSubKey, out uint phkResult)
        {
            return RegOpenKeyEx(hKey, lpSubKey, 0, KEY_ALL_ACCESS, out phkResult);
        }

        public static int RegOpenKeyEx(uint hKey, string lpSubKey, uint ulOptions, uint samDesired, out uint phkResult)
        {
            uint Result = 0;
            int Error = WithRegKey(hKey, (Key, Entry) =>
            {
                if (!Exists(Key, lpSubKey))
                    return ERROR_FILE_NOT_FOUND;
                // Only the write bits of samDesired matter, and ulOptions is unused. The existence
                // check opens the key read-only, so a key the process may not write still opens
                // for writing here and fails with ERROR_ACCESS_DENIED only at its first use, where
                // Windows refuses the open itself.
                Result = NewRegKey(Entry, lpSubKey, (samDesired & (KEY_SET_VALUE | KEY_CREATE_SUB_KEY)) != 0);
                return ERROR_SUCCESS;
            });
            phkResult = Result;
            return Error;
        }

        public static int RegCreateKeyEx(uint hKey, string lpSubKey, uint Reserved, IntPtr lpClass, uint dwOptions,
            uint samDesired, IntPtr lpSecurityAttributes, out uint phkResult, out uint lpdwDisposition)
        {
            return RegCreateKeyEx(hKey, lpSubKey, Reserved, "", dwOptions, samDesired, lpSecurityAttributes, out phkResult,
                out lpdwDisposition);
        }

        /// <summary>
        /// lpClass, dwOptions and lpSecurityAttributes are ignored. A key asked for as volatile is
        /// stored like any other, and no class is recorded, unlike Windows.
        /// </summary>
        public static int RegCreateKeyEx(uint hKey, string lpSubKey, uint Reserved, string lpClass, uint dwOptions,
            uint samDesired, IntPtr lpSecurityAttributes, out uint phkResult, out uint lpdwDisposition)
        {
            uint Result = 0, Disposition = 0;
            int Error = WithRegKey(hKey, (Key, Entry) =>
            {
                Disposition = Exists(Key, lpSubKey) ? REG_OPENED_EXISTING_KEY : REG_CREATED_NEW_KEY;
                if (Disposition == REG_CREATED_NEW_KEY)
                    Key.CreateSubKey(lpSubKey).Close();
                Result = NewRegKey(Entry, lpSubKey, (samDesired & (KEY_SET_VALUE | KEY_CREATE_SUB_KEY)) != 0);
                return ERROR_SUCCESS;
            });
            phkResult = Result;
            lpdwDisposition = Disposition;
            return Error;
        }

        public static int RegCloseKey(uint hKey)
        {
            if (hKey == HKEY_CLASSES_ROOT || hKey == HKEY_CURRENT_USER)
                return ERROR_SUCCESS;
            lock (FRegKeys)
                return FRegKeys.Remove(hKey) ? ERROR_SUCCESS : ERROR_INVALID_HANDLE;
        }

        /// <summary>Connects to the registry of a machine: only this one is reachable.</summary>
        public static int RegConnectRegistry(string lpMachineName, uint hKey, out uint phkResult)
        {
            uint Result = 0;
            string Machine = (lpMachineName ?? "").TrimStart('\\');
            int Error = Machine != "" && string.Compare(Machine, Environment.MachineName, StringComparison.OrdinalIgnoreCase) != 0
                ? ERROR_BAD_NETPATH
                : WithRegKey(hKey, (Key, Entry) =>
                {
                    Result = NewRegKey(Entry, "", true);
                    return ERROR_SUCCESS;
                });
            phkResult = Result;
            return Error;
        }

        public static int RegFlushKey(uint hKey)
        {
            return WithRegKey(hKey, (Key, Entry) =>
            {
                Key.Flush();
                return ERROR_SUCCESS;
            });
        }

        public static int RegDeleteKey(uint hKey, string lpSubKey)
        {
            return WithRegKey(hKey, (Key, Entry) =>
            {
                if ((lpSubKey ?? "").Trim('\\') == "" || !Exists(Key, lpSubKey))
                    return ERROR_FILE_NOT_FOUND;
                Key.DeleteSubKey(lpSubKey);
                return ERROR_SUCCESS;
            });
        }

        public static int RegDeleteValue(uint hKey, string lpValueName)
        {
            return WithRegKey(hKey, (Key, Entry) =>
            {
                if (Key.GetValue(lpValueName ?? "") == null)
                    return ERROR_FILE_NOT_FOUND;
                Key.DeleteValue(lpValueName ?? "");
                return ERROR_SUCCESS;
            });
        }

        public static int RegSetValueEx(uint hKey, string lpValueName, uint Reserved, uint dwType, byte[] lpData, uint cbData)
        {
            byte[] Data = new byte[global::System.Math.Min(cbData, (uint)(lpData?.Length ?? 0))];
            if (Data.Length > 0)
                Array.Copy(lpData, Data, Data.Length);
            return WithRegKey(hKey, (Key, Entry) =>
            {
                string Name = lpValueName ?? "";
                if (dwType == REG_SZ || dwType == REG_EXPAND_SZ)
                {
                    string Text = Encoding.Unicode.GetString(Data, 0, Data.Length & ~1);
                    Key.SetValue(Name, Text.IndexOf('\0') >= 0 ? Text.Substring(0, Text.IndexOf('\0')) : Text,
                        dwType == REG_SZ ? RegistryValueKind.String : RegistryValueKind.ExpandString);
                }
                else if (dwType == REG_DWORD)
                    Key.SetValue(Name, BitConverter.ToInt32(Data.Concat(new byte[4]).ToArray(), 0), RegistryValueKind.DWord);
                else
                    Key.SetValue(Name, Data, RegistryValueKind.Binary);
                return ERROR_SUCCESS;
            });
        }

        /// <summary>Reads a value into lpData (when given), or tells its size; ERROR_MORE_DATA when it does not fit.</summary>
        public static int RegQueryValueEx(uint hKey, string lpValueName, IntPtr lpReserved, out uint lpType, byte[] lpData,
            ref uint lpcbData)
        {
            uint Type = REG_NONE, Room = lpcbData, Size = lpcbData;
            int Error = WithRegKey(hKey, (Key, Entry) =>
            {
                byte[] Data = ValueData(Key, lpValueName, out Type);
                if (Data == null)
                    return ERROR_FILE_NOT_FOUND;
                Size = (uint)Data.Length;
                if (lpData == null)
                    return ERROR_SUCCESS;
                if (Data.Length > Room)
                    return ERROR_MORE_DATA;
                Array.Copy(Data, lpData, Data.Length);
                return ERROR_SUCCESS;
            });
            lpType = Type;
            lpcbData = Size;
            return Error;
        }

        public static int RegQueryValueEx(uint hKey, string lpValueName, IntPtr lpReserved, out uint lpType, IntPtr lpData,
            ref uint lpcbData)
        {
            byte[] Data = lpData == IntPtr.Zero ? null : new byte[lpcbData];
            int Error = RegQueryValueEx(hKey, lpValueName, lpReserved, out lpType, Data, ref lpcbData);
            if (Error == ERROR_SUCCESS && Data != null)
                Marshal.Copy(Data, 0, lpData, (int)lpcbData);
            return Error;
        }

        /// <summary>Reads a string value into lpData; lpcbData is the room in bytes.</summary>
        public static int RegQueryValueEx(uint hKey, string lpValueName, IntPtr lpReserved, IntPtr lpType,
            System.Text.StringBuilder lpData, ref int lpcbData)
        {
            uint Size = (uint)lpcbData;
            byte[] Data = new byte[Size];
            int Error = RegQueryValueEx(hKey, lpValueName, lpReserved, out uint Type, Data, ref Size);
            lpcbData = (int)Size;
            if (Error == ERROR_SUCCESS)
            {
                string Text = Encoding.Unicode.GetString(Data, 0, (int)Size & ~1);
                lpData.Length = 0;
                lpData.Append(Text.IndexOf('\0') >= 0 ? Text.Substring(0, Text.IndexOf('\0')) : Text);
            }
            return Error;
        }

        /// <summary>The name of subkey dwIndex, subkeys in alphabetical order as Windows keeps them.</summary>
        public static int RegEnumKeyEx(uint hKey, uint dwIndex, System.Text.StringBuilder lpName, ref uint lpcName,
            IntPtr lpReserved, System.Text.StringBuilder lpClass, IntPtr lpcClass, IntPtr lpftLastWriteTime)
        {
            uint Room = lpcName;
            int Error = WithRegKey(hKey, (Key, Entry) =>
            {
                string[] Names = Key.GetSubKeyNames().OrderBy(N => N, StringComparer.OrdinalIgnoreCase).ToArray();
                return dwIndex >= Names.Length ? ERROR_NO_MORE_ITEMS : PutName(Names[dwIndex], lpName, ref Room);
            });
            lpcName = Room;
            return Error;
        }

        public static int RegEnumValue(uint hKey, uint dwIndex, System.Text.StringBuilder lpValueName, ref uint lpcValueName,
            IntPtr lpReserved, IntPtr lpType, IntPtr lpData, IntPtr lpcbData)
        {
            uint Room = lpcValueName;
            int Error = WithRegKey(hKey, (Key, Entry) =>
            {
                // Only the name is returned. lpType, lpData and lpcbData are ignored, where
                // Windows fills the type, data and data size when they are given.
                string[] Names = Key.GetValueNames();
                return dwIndex >= Names.Length ? ERROR_NO_MORE_ITEMS : PutName(Names[dwIndex], lpValueName, ref Room);
            });
            lpcValueName = Room;
            return Error;
        }

        /// <summary>Counts and longest lengths of a key's subkeys and values (names in characters, data in bytes);
        /// the stand-in keeps no write times.</summary>
        public static int RegQueryInfoKey(uint hKey, IntPtr lpClass, IntPtr lpcClass, IntPtr lpReserved, ref uint lpcSubKeys,
            ref uint lpcMaxSubKeyLen, IntPtr lpcMaxClassLen, out uint lpcValues, out uint lpcMaxValueNameLen,
            out uint lpcMaxValueLen, IntPtr lpcbSecurityDescriptor, out _FILETIME lpftLastWriteTime)
        {
            // lpClass and lpcMaxClassLen are left untouched, where Windows reports the key's class
            // and its longest subkey class length.
            uint SubKeys = lpcSubKeys, MaxSubKeyLen = lpcMaxSubKeyLen, Values = 0, MaxValueNameLen = 0, MaxValueLen = 0;
            int Error = WithRegKey(hKey, (Key, Entry) =>
            {
                string[] Names = Key.GetSubKeyNames();
                SubKeys = (uint)Names.Length;
                MaxSubKeyLen = (uint)Names.Select(N => N.Length).DefaultIfEmpty(0).Max();
                Names = Key.GetValueNames();
                Values = (uint)Names.Length;
                MaxValueNameLen = (uint)Names.Select(N => N.Length).DefaultIfEmpty(0).Max();
                MaxValueLen = (uint)Names.Select(N => ValueData(Key, N, out uint Type).Length).DefaultIfEmpty(0).Max();
                return ERROR_SUCCESS;
            });
            lpcSubKeys = SubKeys;
            lpcMaxSubKeyLen = MaxSubKeyLen;
            lpcValues = Values;
            lpcMaxValueNameLen = MaxValueNameLen;
            lpcMaxValueLen = MaxValueLen;
            lpftLastWriteTime = default(_FILETIME);
            return Error;
        }

        public static int RegLoadKey(uint hKey, string lpSubKey, string lpFile)
        {
            return ERROR_PRIVILEGE_NOT_HELD;
        }

        public static int RegUnLoadKey(uint hKey, string lpSubKey)
        {
            return ERROR_PRIVILEGE_NOT_HELD;
        }

        public static int RegSaveKey(uint hKey, string lpFile, IntPtr lpSecurityAttributes)
        {
            return ERROR_PRIVILEGE_NOT_HELD;
        }

        public static int RegRestoreKey(uint hKey, string lpFile, uint dwFlags)
        {
            return ERROR_PRIVILEGE_NOT_HELD;
        }

        public static int RegReplaceKey(uint hKey, string lpSubKey, string lpNewFile, string lpOldFile)
        {
            return ERROR_PRIVILEGE_NOT_HELD;
        }
    }
}
