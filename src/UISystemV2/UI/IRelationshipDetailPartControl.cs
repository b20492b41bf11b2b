/*
 * Declares the relationship detail part: child controls by index, head group setup and detail
 * display by group and head index, and binding to a UIActionSet.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRelationshipDetailPartControl : IUIPartControl
    {
        IUIPartControl GetControl(int index);
        void InitHeadGroup(int index, int headIndex);
        void SetDetailInfo(int headGroupIndex, int headIndex);
        void RegistBind(InputSolution.UIActionSet uiActionSet);
    }
}
