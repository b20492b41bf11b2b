/*
 * Declares the open treasure screen's begin-link, end-link and select calls on points by index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IOpenTreasureControl : IUIControl
    {
        void BeginLinkPoint(int index);
        void EndLinkPoint(int index);
        void SelectPoint(int index);
    }
}
