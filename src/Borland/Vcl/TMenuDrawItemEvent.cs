namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Menu owner-draw callback given a canvas, the target rectangle and selection state.
    /// </summary>
    public delegate void TMenuDrawItemEvent( Object Sender, TCanvas ACanvas, TRect ARect, Boolean Selected);
}
