/*
 * Holds a two-element ushort array, set once by the static constructor after the Forms unit's
 * class constructor has run.
 */
using System.Runtime.CompilerServices;

namespace Borland.Vcl
{
	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1, Pack = 1)]
	internal struct WindowTileLayout
	{
		static WindowTileLayout()
		{
			// Runs Forms' static initialization first, so it completes before TileParams is
			// assigned.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Forms).TypeHandle);
			WindowTileLayout.TileParams = new ushort[] { 1, 0 };
		}
		
		internal static readonly ushort[] TileParams;
	}
}
