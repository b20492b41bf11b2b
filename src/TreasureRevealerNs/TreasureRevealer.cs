/*
 * Declares treasure-revealer contracts: targets with detection and name flags, a distance-and-name
 * pair for listed items, target kinds, and the upgradable revealer attributes.
 */
using UnityEngine;
using Cyrivan;
using Cyrivan.Operate;
using Cyrivan.ArchiveNs;
using System;
using Cyrivan.HomeNs;
using Cyrivan.SceneBuilding;
using Cyrivan.ScenarioNs;
using ItemAsset;

namespace Cyrivan.TreasureRevealerNs
{
    public interface ITreasureRevealerTarget
    {
        TreasureRevealerTargetType Type { get; }
        /// <summary>
        /// Both flags have setters, so the revealer can mark a target detected and reveal its name
        /// on the target itself.
        /// </summary>
        bool Detected { get; set; }
        bool ShowName { get; set; }

        object GetObject();
        string GetName();
        string GetDesc();
        Vector3 GetWorldPosition();

        void SetOutlineVisible(bool visible);
    }

    public struct TargetItemInfo
    {
        public float Distance;
        public string Name;
    }

    public enum TreasureRevealerTargetType
    {
        Normal,         // 普通
        Channel,        // 频道
        Gear,           // 机关
        HighResource,   // 高级资源
    }

    /// <summary>
    /// ShowBorder, ShowName, ShowGear and ShowBox use 0 for yes, so a stored value of 0 means the
    /// feature is on. Casting that number straight to bool would invert it.
    /// </summary>
    public enum TreasureRevealerType
    {
        Radius,		// 探知半径
        AnalyzeTime,	// 分析时间
        MaxLockCount,	// 最大锁定数量
        ShowBorder,		// 特殊物品用不同颜色描边 是0	否1
        ShowName,		// 特殊物品显示名称 是0 否1
        ScanSpeed,		// 扫描速度快慢
        ScanKeepTime,	// 扫描存在时间
        ScanCoolingTime,// 扫描使用CD时间
        ShowGear,		// 机关是否可见 	是0 否1
        ShowBox,		// 宝箱是否可见 	是0 否1
    }
}
