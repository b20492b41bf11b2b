/*
 * Game-wide flags; Max is 3.
 */
namespace Cyrivan.GameFlagNs
{
    public enum Flag
    {
        Pause,
        GameOver,
        Cutscene,
        Max,
    }
}
