namespace Borland.Vcl
{
    /// <summary>
    /// Unsigned enum of six key slots, lookup through save, numbered 0 to 5.
    /// </summary>
    public enum TKeyIndex : uint
    {
        kiLookup = 0,
        kiRangeStart = 1,
        kiRangeEnd = 2,
        kiCurRangeStart = 3,
        kiCurRangeEnd = 4,
        kiSave = 5
    }
}
