/*
 * Maps a COM interface with paired add and release calls for external connections. Both calls hand
 * back the native result as a raw int, since PreserveSig stops the marshaler from throwing.
 */
namespace Borland.Vcl
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;
  using Borland.Delphi;

  [ComImport]
  [Guid("00000019-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IExternalConnection
  {
    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    int AddConnection(int extconn, int reserved);

    [MethodImplAttribute(MethodImplOptions.PreserveSig)]
    int ReleaseConnection(int extconn, int reserved, LongBool fLastReleaseCloses);
  }
}
