namespace Borland.Vcl
{
    /// <summary>
    /// Byte enum telling whether a component was inserted or removed.
    /// </summary>
    public enum TOperation : byte
    {
        opInsert = 0,
        opRemove = 1
    }
}
