/*
 * Item list contract with click and right-click by index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemListerControl : IUIPartControl
    {
        void OnClickItem(int index);
        void OnRightClickItem(int index);
    }
}
