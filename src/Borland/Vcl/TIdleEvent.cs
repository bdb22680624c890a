/*
 * Idle callback; the handler reports through ref Done whether its idle work is finished.
 */
namespace Borland.Vcl
{
    using System;

    public delegate void TIdleEvent( Object Sender, ref Boolean Done);
}
