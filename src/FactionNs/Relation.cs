namespace Cyrivan.FactionNs
{
    /// <summary>
    /// Byte-backed relation kinds; None is 0 and Max is 4.
    /// </summary>
    public enum Relation : byte
    {
        None,
        Friendly,
        Hostile,
        Normal,
        Max,
    }
}
