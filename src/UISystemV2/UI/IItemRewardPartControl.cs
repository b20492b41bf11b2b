/*
 * Reward part: close, try to get an item by index, and a GradeType from GetGreateGrade.
 */
using Cyrivan.ItemNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemRewardPartControl : IUIPartControl
    {
        void Close();
        bool TryGetItem(int index, out ItemInstance item);
        GradeType GetGreateGrade();
    }
}
