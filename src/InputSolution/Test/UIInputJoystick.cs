/*
 * Test UI actions, kept apart from the same-named Cyrivan.InputSolution enum.
 */
namespace Cyrivan.InputSolution.Test
{
    public enum UIInputJoystick
    {
        Confirm, Cancel, Detail, Option
    }
}
