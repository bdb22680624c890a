namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Login callback given the sender, a user name and a password string.
    /// </summary>
    public delegate void TLoginEvent( Object Sender, String Username, String Password);
}
