/*
 * Declares a store group control: the open index, setting the index, Esc, and buy and sell page
 * dialogs.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IStoreGroupControl : IItemContainerGroupControl, IUIControl
    { 
        int OpenIndex();
        void SetIndex(int index);
        void Esc();
        void ShowBuyPageDialog();
        void ShowSellPageDialog();
    }
}
