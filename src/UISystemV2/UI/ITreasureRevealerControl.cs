/*
 * Declares the treasure revealer screen: part level and maximum level by group id, part clicks, an
 * upgrade reporting success, and close.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITreasureRevealerControl : IUIControl
    {
        int GetPartLevel(int groupId);
        int GetPartMaxLevel(int groupId);
        void OnPartClick(int groupId);
        bool Upgrade(int groupId);
        void Close();
    }
}
