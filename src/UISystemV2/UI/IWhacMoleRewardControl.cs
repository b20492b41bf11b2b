/*
 * Declares the WhacMole reward screen. It reports cost in seconds and money and the rating, score,
 * target score and score level. It returns base and extra reward item lists and offers play again,
 * quit and next, with IsFinal as a separate flag.
 */
using Cyrivan.ItemNs;
using System.Collections.Generic;

namespace Cyrivan.UISystemV2.UI
{
    public interface IWhacMoleRewardControl : IUIControl
    {
        int GetCostSeconds();
        int GetCostMoney();

        void PlayAgain();
        void Quit();
        void Next();

        bool IsFinal();

        int GetRatings();
        int GetScore();
        int GetTargetScore();
        int GetScoreLevel();

        IList<ItemInstance> GetRewardItems();
        IList<ItemInstance> GetExtraRewardItems();
    }
}
