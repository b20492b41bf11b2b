/*
 * The top adventure machine control. SelectDisplay returns an IUIPartControl by index, which the
 * bet and battle part contracts both extend.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IAdventureMachineControl : IUIControl
	{
		void ClickReset();

		void ClickBet();

		void ClickPlay();

		void ClickCancel();

		IUIPartControl SelectDisplay(int index);

		void ChangeBetCount(int index, int count);

		void ShowChangeNumber(int index);

		void ChangeShowBetCount(int count);
    }
}
