/*
 * Declares the OLE DB sink told of row-position changes by reason and phase. PreserveSig hands its
 * HRESULT back as an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;


namespace Borland.Vcl
{
	[Guid("0997A571-126E-11D0-9F8A-00A0C9A0631E")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRowPositionChange
	{
		[PreserveSig]
		[return: HRESULT]
		int OnRowPositionChange(uint eReason, uint ePhase, LongBool fCantDeny);
	}
}
