/*
 * Declares the managed view of the COM picture interface, so native picture objects can be
 * queried, drawn and saved through their vtable. Each method is PreserveSig and returns the raw
 * HRESULT as an int, so callers check that value rather than catching exceptions. Members sit in
 * native slot order, and inserting or reordering one would call the wrong native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;


namespace Borland.Vcl
{
	[Guid("7BF80980-BF32-101A-8BBB-00AA00300CAB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	public interface IPicture
	{
		[PreserveSig]
		[return: HRESULT]
		int get_Handle(out uint handle);

		[PreserveSig]
		[return: HRESULT]
		int get_hPal(out uint handle);

		[PreserveSig]
		[return: HRESULT]
		int get_Type(out short typ);

		[PreserveSig]
		[return: HRESULT]
		int get_Width(out int width);

		[PreserveSig]
		[return: HRESULT]
		int get_Height(out int height);

		/// <summary>
		/// The destination size (cx, cy) and the source size (cxSrc, cySrc) are passed separately.
		/// rcWBounds goes by reference as input only.
		/// </summary>
		[PreserveSig]
		[return: HRESULT]
		int Render([HDC] uint dc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, [In] ref TRect rcWBounds);

		[PreserveSig]
		[return: HRESULT]
		int set_hPal(uint hpal);

		[PreserveSig]
		[return: HRESULT]
		int get_CurDC([HDC] out uint dcOut);

		[PreserveSig]
		[return: HRESULT]
		int SelectPicture([HDC] uint dcIn, [HDC] out uint hdcOut, out uint bmpOut);

		[PreserveSig]
		[return: HRESULT]
		int get_KeepOriginalFormat(out LongBool fkeep);

		[PreserveSig]
		[return: HRESULT]
		int put_KeepOriginalFormat(LongBool fkeep);

		[PreserveSig]
		[return: HRESULT]
		int PictureChanged();

		[PreserveSig]
		[return: HRESULT]
		int SaveAsFile([In] [MarshalAs(UnmanagedType.Interface)] IStream stream, LongBool fSaveMemCopy, out int cbSize);

		[PreserveSig]
		[return: HRESULT]
		int get_Attributes(out int dwAttr);
	}
}
