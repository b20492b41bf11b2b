/*
 * Declares a sleep mask control told when its display turns on or off.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ISleepMaskControl : IUIControl
    {
        void DisplayStateChange(bool display);
    }
}
