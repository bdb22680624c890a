/*
 * Page paint callback given a canvas and page rectangle; sets DoneDrawing by ref.
 */
namespace Borland.Vcl
{
using Borland.Delphi;

public delegate void TPaintPageEvent(object Sender, TCanvas Canvas, TRect PageRect, 
    ref bool DoneDrawing);
}
