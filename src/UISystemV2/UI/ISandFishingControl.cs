/*
 * Declares the sand fishing screen's bait click by index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ISandFishingControl : IUIControl
    {
        void ClickBait(int index);
    }
}
