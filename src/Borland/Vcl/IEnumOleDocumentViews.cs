/*
 * Declares a COM enumerator over IOleDocumentView objects. Next fetches a batch, Skip moves ahead
 * by Count, Reset rewinds, and Clone yields a second enumerator.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("B722BCC8-4E68-101B-A2BC-00AA00404770")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IEnumOleDocumentViews
  {
    /// <summary>
    /// The marshaler uses celt as the array size, so rgelt needs celt slots; pceltFetched gives the
    /// number actually returned.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Next(int celt,
      [Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IOleDocumentView[] rgelt,
      out int pceltFetched);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Skip(int Count);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Reset();

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    [return: HRESULT]
    int Clone([Out] out IEnumOleDocumentViews Enum);
  }
}
