/*
 * Declares a COM error-log sink. Its AddError takes a wide-string property name and a raw pointer
 * to an exception-info block that the caller prepares.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("3127CA40-446E-11CE-8135-00AA004BB851")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IErrorLog
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int AddError([MarshalAs(UnmanagedType.LPWStr)]string pszPropName, IntPtr pExcepInfo);
  }
}
