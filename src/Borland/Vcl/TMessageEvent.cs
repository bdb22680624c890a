namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Message callback that may alter Msg and mark it handled, both by ref.
    /// </summary>
    public delegate void TMessageEvent( ref tagMSG Msg, ref Boolean Handled);
}
