namespace Cyrivan.FactionNs
{
    /// <summary>
    /// Byte-backed faction list; Max is 9 and fits the byte range.
    /// </summary>
    public enum Faction : byte
    {
        Player,
        Npc,
        Monster,
        NormalMonster,
        Item,
        Ridable,
        PKRed,
        PKBlue,
        Guardian,
        Max
    }
}
