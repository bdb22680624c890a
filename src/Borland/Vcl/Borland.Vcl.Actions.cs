/*
 * Declares the managed view of a COM error-object interface, through which callers read an error's
 * GUID, source, description and help location. Each method keeps the native HRESULT as its int
 * result instead of throwing, so callers must test it themselves.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("1CF2B120-547D-101B-8E65-08002B2BD119")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IErrorInfo
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetGUID([Out] out Guid guid);

    /// <summary>
    /// The string is marshaled as a BSTR in both directions, so whatever the caller passes in is
    /// replaced by the value the object returns.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetSource(
      [Out, In, MarshalAs(UnmanagedType.BStr)] ref string bstrSource);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetDescription(
      [Out, In, MarshalAs(UnmanagedType.BStr)] ref string bstrDescription);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetHelpFile(
      [Out, In, MarshalAs(UnmanagedType.BStr)] ref string bstrHelpFile);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetHelpContext([Out] out int dwHelpContext);
  }
}
