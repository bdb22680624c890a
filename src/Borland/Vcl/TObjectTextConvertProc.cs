namespace Borland.Vcl
{
    /// <summary>
    /// Internal converter type that reads one stream and writes the converted form to another.
    /// </summary>
    internal delegate void TObjectTextConvertProc(TStream Input, TStream Output);
}
