namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Menu change callback given the changed item and a Rebuild flag.
    /// </summary>
    public delegate void TMenuChangeEvent( Object Sender, TMenuItem Source, Boolean Rebuild);
}
