/*
 * Test gameplay actions for a joystick, valued 0 to 4.
 */
namespace Cyrivan.InputSolution.Test
{
    public enum GamingInputJoystick
    {
        Left, Right, Forward, Backward, Jump
    }
}
