/*
 * Declares the store group part: player and store storage controls and selling all garbage.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IStoreGroupPartControl : IItemContainerGroupPartControl, IUIPartControl
    {
        IStoragePartControl GetPlayerStorageControl();
        IStoragePartControl GetStoreControl();

        void SellAllGarbage();
    }
}
