/*
 * Contract for the bubble-dragon minigame. It covers play state and level, the camera, round end
 * and game over, and toy purchases with cooldown rounds per ToyType. It also covers collected
 * rewards, the player's bullet count and a time limit.
 */
using UnityEngine;
using Cyrivan.BubbleDragon;
namespace Cyrivan.UISystemV2.UI
{
    public interface IBubbleDragonPartControl : IUIPartControl
    {
        bool IsGamePlaying();
        BubbleDragonLevelScriptableObject GetLevel();
        Camera GetCamera();
        void CallGameOver();
        int GetToyCoolingRemainRound(ToyType type);
        void RoundEnd();
        void BuyToy(ToyType type);
        void CollectReward(ElementReward reward);
        void CostPlayerBullet();
        int GetPlayerBulletCount();
        bool TimesUpCheck();
        int GetTimeRemainingSec();
    }
}
