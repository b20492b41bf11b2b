/*
 * Declares the multi reward screen: cost in seconds and money, play again and quit, with no scores
 * or items.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IWhacMoleRewardMultiControl : IUIControl
    {
        int GetCostSeconds();
        int GetCostMoney();

        void PlayAgain();
        void Quit();
    }
}
