/*
 * Declares the trial dungeon screen's dungeon clicks, confirm and exit, and a lock query per
 * index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITrialDungeonControl : IUIControl
    {
        void ClickDungeon(int index);
        void ClickConfirm();
        void ClickExit();

        bool isLock(int index);
    }
}
