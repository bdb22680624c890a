/*
 * Declares a managed read/write synchronisation contract with separate begin and end calls for
 * reads and for writes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Borland.Vcl
{
	[Guid("7B108C52-1D8F-4CDB-9CDF-57E071193D3F")]
	public interface IReadWriteSync
	{
		void BeginRead();

		void EndRead();

		bool BeginWrite();

		void EndWrite();
	}
}
