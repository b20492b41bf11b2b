/*
 * Doll machine result contract: seconds and money spent, score, normal and extra reward item
 * lists, and play again or quit.
 */
using System.Collections.Generic;
using Cyrivan.ItemNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IDollMachineRewardControl : IUIControl
    {
        int GetCostSeconds();
        int GetCostMoney();
        int GetScore();
        IList<ItemInstance> GetRewardItems();
        IList<ItemInstance> GetExtraRewardItems();
        void PlayAgain();
        void Quit();
    }
}
