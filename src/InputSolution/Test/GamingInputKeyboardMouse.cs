/*
 * Test gameplay actions for keyboard and mouse, valued 0 to 4.
 */
namespace Cyrivan.InputSolution.Test
{
    public enum GamingInputKeyboardMouse
    {
        Left, Right, Forward, Backward, Jump
    }
}
