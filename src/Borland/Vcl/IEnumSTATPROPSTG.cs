/*
 * Declares a COM enumerator over tagSTATPROPSTG structures. Next fetches a batch, Skip advances,
 * Reset rewinds, and Clone yields another enumerator.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("00000139-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumSTATPROPSTG
  {
    /// <summary>
    /// celt is a uint that also sizes rgelt through SizeParamIndex, while pceltFetched comes back
    /// as an int giving the filled count.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(uint celt,
      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] tagSTATPROPSTG[] rgelt,
      out int pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(uint celt);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone([Out] out IEnumSTATPROPSTG ppenum);
  }
}
