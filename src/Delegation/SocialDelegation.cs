/*
 * Declares delegation enums and serializable structs that pair a social level with a discount or
 * an item count range. DelegationType starts at 1, so its default value 0 is not a named member.
 * The manager discount is a float, while the npc discount is an int.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;
using Cyrivan.SocialNs;

namespace Cyrivan.Delegation
{
    /// <summary>
    /// Count is the fourth member, with value 3.
    /// </summary>
    public enum DelegationReturnValue
    {
        Receive,
        Time,
        Gold,
        Count
    }

    /// <summary>
    /// 委托类型枚举
    /// </summary>
    public enum DelegationType
    {
        Expedition = 1,
        Collect = 2
    }

    public enum DelegationGainType
    {
        Default = 0,
        Task = 1,
        Dungeon = 2
    }

    /// <summary>
    /// 状态枚举
    /// </summary>
    public enum DelegationState
    {
        /// <summary>
        /// UnReceive is 0, so a default DelegationState reads as UnReceive.
        /// </summary>
        UnReceive = 0,
        Receive = 1
    }

    [Serializable]
    public struct ManagerSocialLevelAffect
    {
        public SocialLevel socialLevel;
        public float discount;
    }

    [Serializable]
    public struct NPCSocialLeveItemAffect
    {
        public SocialLevel socialLevel;
        public int maxCount;
        public int minCount;
    }

    [Serializable]
    public struct NPCSocialLevelAffect
    {
        public SocialLevel socialLevel;
        public int discount;
    }
}
