/*
 * Help callback given a command word and data; CallHelp comes back by ref, plus a Boolean result.
 */
namespace Borland.Vcl
{
    using System;

    public delegate Boolean THelpEvent( UInt16 Command, Object Data, ref Boolean CallHelp);
}
