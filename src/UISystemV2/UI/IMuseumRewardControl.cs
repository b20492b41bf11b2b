/*
 * Contract for museum rewards, which come as a cycle reward and as leveled rewards. Each kind
 * reports its items as (int, int, GradeType) tuples, gives counts and limits, and says whether it
 * can be received. GetCycleReward returns a bool, while GetReward takes a level and returns
 * nothing.
 */
using Cyrivan.ItemNs;
using System.Collections.Generic;
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IMuseumRewardControl :IUIControl
    {
        void Close();
        bool GetCycleCanReceive();
        bool IsCycleRewardUnlock();
        IList<(int, int, GradeType)> GetCycleRewardItems();
        int GetCycleCurrentCount();
        int GetCycleRewardLimitCount();
        bool GetCycleReward();
        int GetReceivedCount();
        int GetRewardCount();
        /// <summary>
        /// Leveled reward calls take a level, which ranges over GetRewardCount.
        /// </summary>
        void GetReward(int level);
        int GetRewardLimitCount(int level);
        IList<(int, int, GradeType)> GetRewardItems(int level);
        bool GetRewardCanReceive(int level);
        bool GetRewardIsReceived(int level);
    }
}
