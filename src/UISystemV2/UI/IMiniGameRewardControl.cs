/*
 * Minigame reward contract: play again or quit.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMiniGameRewardControl : IUIControl
    {
        void PlayAgain();
        void Quit();
    }
}
