/*
 * A part control for placing bets by index, clearing them and starting a turn.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IAdventureMachineBetPartControl : IUIPartControl
	{
		void AddBet(int index);

		void ResetBet();

		void GoTurn();
    }
}
