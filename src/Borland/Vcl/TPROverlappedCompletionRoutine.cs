/*
 * Overlapped I/O completion callback given an error code, bytes transferred and the overlapped
 * record.
 */
namespace Borland.Vcl
{
    using System;

    public delegate void TPROverlappedCompletionRoutine( UInt32 dwErrorCode, UInt32 dwNumberOfBytesTransfered, _OVERLAPPED lpOverlapped);
}
