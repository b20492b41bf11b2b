namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// One slot of an editor's list: a placed unit or a slot not built yet.
    /// </summary>
    public abstract class HomeEditContainer
    {
    }
}
