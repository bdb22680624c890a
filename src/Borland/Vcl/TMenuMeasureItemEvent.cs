namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Callback letting a handler set a menu item's width and height by ref.
    /// </summary>
    public delegate void TMenuMeasureItemEvent( Object Sender, TCanvas ACanvas, ref Int32 Width, ref Int32 Height);
}
