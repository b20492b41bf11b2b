/*
 * Reward screen contract that exposes its part control.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemRewardControl : IUIControl
    {
        IItemRewardPartControl GetPartControl();
    }

}
