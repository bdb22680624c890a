/*
 * Declares layout, resize, growth and corner styles, a colour-box option set, a bounded row size,
 * two event delegate shapes and two internal holders. One holder keeps a status section's title,
 * width and attached object; the other keeps a canvas and two colours for drawing a bevel.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;

namespace Borland.Vcl
{
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TSizeStyle : byte { ssAbsolute, ssPercent, ssAuto }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TResizeStyle : byte { rsNone, rsLine, rsUpdate, rsPattern }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TExpandStyle : byte { emAddRows, emAddColumns, emFixedSize }

    [Flags]
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TColorBoxStyle : byte
    {
        /// <summary>
        /// The eight flags use every bit of the byte, from 0x1 to 0x80, so a ninth member would
        /// need a wider underlying type.
        /// </summary>
        cbStandardColors = 0x1,
        cbExtendedColors = 0x2,
        cbSystemColors = 0x4,
        cbIncludeNone = 0x8,
        cbIncludeDefault = 0x10,
        cbCustomColor = 0x20,
        cbPrettyNames = 0x40,
        cbCustomColors = 0x80
    }

    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TCornerEdge : byte { ceNone, ceSmall, ceMedium, ceLarge }

    [TSubrange, TInt32Subrange(1, 0x7FFFFFFF, typeof(int))]
    [TUnitName("Borland.Vcl.ExtCtrls")]
    public enum TRowSize : int
    {
        /// <summary>
        /// A row size is at least 1, so zero and negative sizes fall outside the declared range.
        /// </summary>
        MinValue = 1,
        MaxValue = 0x7FFFFFFF
    }

    /// <summary>
    /// NewSize and Accept are in-out: the handler may change the proposed size or refuse it, and
    /// the caller reads both back.
    /// </summary>
    public delegate void TSplitterCanResizeEvent(object Sender, ref int NewSize, ref bool Accept);
    public delegate void TEndBandMoveEvent(object Sender, TControl Control);

    /// <summary>A section of a status text: its title, width and object.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    internal class StatusSection
    {
        public string Title;
        public int Width;
        public object FObject;

        public void Free()
        {
            // Passes this section to TObjectHelper.Free instead of freeing it directly.
            TObjectHelper.Free(this);
        }
    }

    /// <summary>What a bevel is drawn with: a canvas and its top and bottom colours.</summary>
    [TUnitName("Borland.Vcl.ExtCtrls")]
    internal struct GradientPaintInfo
    {
        public TCanvas Canvas;
        public TColor TopColor;
        public TColor BottomColor;
    }
}
