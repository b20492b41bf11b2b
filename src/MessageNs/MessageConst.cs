/*
 * Named string keys for game messages, one constant per event, grouped in a static class.
 */
using Cyrivan;
using UnityEngine;

namespace Cyrivan.MessageNs
{
    /// <summary>
    /// Each value is a compile-time constant copied into the code that uses it, so changing a
    /// string takes effect there only after that code is rebuilt.
    /// </summary>
    public static class MessageConst
    {
        // 某玩家攻击Npc
        public const string PLAYER_IMPACT_NPC = "Player_Impact_Npc";
        // 采矿
        public const string MINING = "Mining";
        // 砍树
        public const string CUTTREE = "CutTree";
        // 砍石头
        public const string CUTSTONE = "CutStone";
        // 砍仙人掌
        public const string CUTCACTUS = "CutCactus";
        // 玩家攻击
        public const string PLAYERATTACK_NOHATRED = "PlayerAttack_NoHatred";
        // 玩家在近战攻击中命中非队伍中的一个非中立单位时。
        public const string ACTION_MELEESUCCESS = "Action_MeleeSuccess";
        // 王国之心行为(被砍，被攻击，被治疗，事件)
        public const string BEHAVIORACTOREVENT = "BehaviorActorEvent";
        // 玩家拾取物品
        public const string PLAYER_PICKUP = "Player_Pickup";
    }
}
