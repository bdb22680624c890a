/*
 * Declares two managed views of one COM error-lookup interface. IErrorLookup returns raw result
 * codes, while IErrorLookupSC has void methods, so the marshaler turns a failing HRESULT into an
 * exception. Both return strings as raw pointers.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("0C733A66-2A1C-11CE-ADE5-00AA0044773D")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IErrorLookup
  {
    /// <summary>
    /// Source and description come back as raw BSTR pointers that the marshaler neither converts
    /// nor frees, so the caller handles them.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetErrorDescription([HRESULT]int hrError, uint dwLookupID,
      IntPtr pdispparams, uint lcid, out IntPtr pbstrSource, out IntPtr pbstrDescription);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int GetHelpInfo([HRESULT]int hrError, uint dwLookupID, uint lcid,
      out IntPtr pbstrHelpFile, out uint pdwHelpContext);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int ReleaseErrors(uint dwDynamicErrorID);
  }

  /// <summary>
  /// This shares its GUID with IErrorLookup, so the same object answers to either view; choose one
  /// by how failures should surface.
  /// </summary>
  [ComImport]
  [Guid("0C733A66-2A1C-11CE-ADE5-00AA0044773D")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IErrorLookupSC
  {
    void GetErrorDescription([HRESULT]int hrError, uint dwLookupID,
      IntPtr pdispparams, uint lcid, out IntPtr pbstrSource, out IntPtr pbstrDescription);

    void GetHelpInfo([HRESULT]int hrError, uint dwLookupID, uint lcid,
      out IntPtr pbstrHelpFile, out uint pdwHelpContext);

    void ReleaseErrors(uint dwDynamicErrorID);
  }
}
