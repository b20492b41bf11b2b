namespace Cyrivan.ResourcePointNs
{
    /// <summary>
    /// Same name as Cyrivan.RandomDungeonNs.LayerType; qualify the namespace when both are
    /// imported.
    /// </summary>
    public enum LayerType
    {
        Default,
        Water,
        Ground,
        Building,
    }
}
