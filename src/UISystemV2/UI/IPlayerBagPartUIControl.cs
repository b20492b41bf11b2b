/*
 * Declares the player bag part, an item container group that hands out its storage, item bar and
 * roulette part controls.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IPlayerBagPartUIControl : IItemContainerGroupPartControl, IUIPartControl
    {
        IStoragePartControl GetStoragePartControl();
        IItemContainerControl GetItemBarPartControl();
        IRoulettePartControl GetRoulettePartControl();
    }
}
