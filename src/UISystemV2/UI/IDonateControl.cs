/*
 * Donation panel contract. Items are selected and clicked, and counts are added with or without an
 * explicit index. It can donate the items or a money amount, clear the list and close.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IDonateControl : IUIControl
    {
        void Close();
        void DonateItem();
        void ClickItem(int index, int value);
        void ClearList();
        void SelectItem(int index);
        void DonateAdd(int index, int number);
        void DonateAdd(int number);
        void DonateMoney(int number);
    }
}
