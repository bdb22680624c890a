namespace Borland.Vcl
{
    using System;

    /// <summary>
    /// Comparison callback taking two items and returning an Int32 ordering result.
    /// </summary>
    public delegate Int32 TListSortCompare( Object Item1, Object Item2);
}
