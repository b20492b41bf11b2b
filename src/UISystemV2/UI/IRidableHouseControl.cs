/*
 * Declares the ridable house screen. It looks up house and food info by index and clicks actions
 * on the selected house. A food step changes counts by a signed delta before confirm or cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRidableHouseControl : IUIControl
    {
        void ClickTrough();
        void ClickRidableHouse(int index);
        RidableHouseInfo GetRidableHouseInfo(int index);
        void ClickSell();
        void ClickReturnStore();
        void ClickTrain();
        void ClickTreatment();
        void ClickTakeOut();
        void ClickReturn();
        void ClickRecall();
        void ClickTransform();
        RidableHouseFoodInfo GetRidableHouseFoodInfo(int index);
        void ChangeFoodCount(int index, int changeCount);
        void ClickConfirmFood();
        void ClickCancelFood();
    }
}
