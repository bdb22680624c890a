/*
 * Page setup pre-paint callback given paper, orientation and page type; sets DoneDrawing by ref.
 */
namespace Borland.Vcl
{
public delegate void TPageSetupBeforePaintEvent(object Sender, short PaperSize, 
    TPrinterOrientation Orientation, TPageType PageType, ref bool DoneDrawing);
}
