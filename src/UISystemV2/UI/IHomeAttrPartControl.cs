/*
 * Home attribute list contract: fill elements by index, apply or clear a filter, and upgrade.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IHomeAttrPartControl : IUIPartControl
    {
        void FillElementDisplay(int index, HomeAttrElement element);
        void ApplyFilter(int index);
        void ClearFilter();
        void Upgrade();
    }
}
