/*
 * Gives the direction of a change, with Up as 0, Down as 1, and any at -1 outside both.
 */
namespace Cyrivan.StoryScriptExt
{
    public enum ChangeType
    {
        any = -1,
        Up = 0,
        Down = 1,
    }
}
