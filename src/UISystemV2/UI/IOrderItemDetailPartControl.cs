/*
 * Declares an order item detail part whose only added call clicks a title by level.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IOrderItemDetailPartControl : IUIPartControl
    {
        void ClickTitle(int level);
    }
}
