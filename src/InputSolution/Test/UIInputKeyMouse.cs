/*
 * Test UI actions, kept apart from the same-named Cyrivan.InputSolution enum.
 */
namespace Cyrivan.InputSolution.Test
{
    public enum UIInputKeyMouse
    {
        Confirm, Cancel, Detail, Option
    }
}
