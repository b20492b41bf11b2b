/*
 * Festival gift contract: fetch the item and money, or go back.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IFestivalGiftControl : IUIControl
    {
        void FetchItemMoney();
        void ClickBack();
    }
}
