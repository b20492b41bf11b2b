/*
 * A UI control contract for abandoned dungeons, covering index-based clicks and selection plus
 * reset, start and exit.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IAbandonedDungeonControl : IUIControl
	{
		void ClickAbandonedDungeon(int index);

		void ClickReset();

		void ClickStart();

		void ClickExit();

		void ClickInExit();

		void SelectAbandoned(int index);
    }
}
