using System.Xml.Serialization;
using UnityEngine;

namespace Cyrivan.BlueprintResearchNs
{
    public enum ResearchItemState
    {
        Available,
        Researching,
        Locked,
        Hide,
        Finished,
        /// <summary>
        /// ShowLocked is declared after Finished, so its value is 5.
        /// </summary>
        ShowLocked
    }

    //研究类型
    public enum ResearchType
    {
        Basic,
        Unknown
    }

    //目录类型, 图标不一样
    public enum TreeCatalogType
    {
        Product,
        Component,
    }

    /// <summary>
    /// Each summary names the matching ResearchItemState. An item can be Available and still be
    /// blocked by NoEnoughCd.
    /// </summary>
    public enum CannotResearchReason
    {
        /// <summary>
        /// Available
        /// </summary>
        None,
        /// <summary>
        /// Researching
        /// </summary>
        IsResearching,
        /// <summary>
        /// Available
        /// </summary>
        NoEnoughCd,
        /// <summary>
        /// Locked
        /// </summary>
        IsLocked,
        /// <summary>
        /// Finished
        /// </summary>
        Finished,
        Unknown
    }

    public enum CannotSpeedupReason
    {
        None,
        /// <summary>
        /// 并行研究已达上限
        /// </summary>
        SpeedupMax,
        NoEnoughCd,
        Unknown
    }

}
