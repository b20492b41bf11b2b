/*
 * Declares the ridable store. It offers buy, rent, return and sell by index, page creation in buy
 * or non-buy form, and animal type clicks. It also reports the owned ridable count, renames after
 * a rent and exposes an isBuying query.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRidableStoreControl : IUIControl
    {
        bool isBuying();
        RidableStoreInfo GetRidableStoreInfo(int index);
        void ClickBuy(int index);
        void ClickRent(int index);
        void ClickReturn(int index);
        void ClickSell(int index);
        void CreatPage(bool isBuy);
        void Close();
        void OnAnimalTypeClick(int index);
        int GetHasRidableCount();
        void ChangeSetNameByRent(int index);
    }
}
