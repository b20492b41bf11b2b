/*
 * Mail popup: fetch the item and money, or go back.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMailControl : IUIControl
    {
        void FetchItemMoney();
        void ClickBack();
    }
}
