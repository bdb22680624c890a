/*
 * Object state ordinals and a Flags set; states combine, so open and executing is 2 | 8 = 10.
 */
namespace Borland.Vcl
{
using System;
using Borland.Delphi;

public enum TObjectState : byte
{
    stClosed = 0,
    stOpen = 1,
    stConnecting = 2,
    stExecuting = 3,
    stFetching = 4
}

[TSetElementType(typeof(TObjectState)), Serializable, Flags]
    public enum TObjectStates : byte
{
    /// <summary>
    /// Closed is bit 1, so an empty set, 0, differs from closed.
    /// </summary>
    stClosed = 1,
    stOpen = 2,
    stConnecting = 4,
    stExecuting = 8,
    stFetching = 0x10
}
}
