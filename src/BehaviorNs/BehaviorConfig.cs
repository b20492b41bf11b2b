/*
 * Holds the option enums and one plain data struct used by behavior code: random sources and
 * repeat styles, stuck outcomes, member and number filters, arithmetic operators, and the stages
 * of a multi-step trip. None of these types carries logic.
 */
using System;

namespace Cyrivan.BehaviorNs
{
    public enum RandomType
    {
        Unity,
        Time,
        Seed,
        TimeAndSeed,
    }

    public enum RandomStyle
    {
        None,
        Once,
        Loop,
    }

    public enum StuckType
    {
        None,
        Failure,
        Success,
        Translate,
    }

    public enum TrafficType
    {
        None,
        BusStop,
    }

    public enum MemberFilter
    {
        All,
        Leader,
        NonLeader,
        Custom,
    }

    public enum NumberFilter
    {
        All,
        Random,
    }

    public enum OperatorType
    {
        /// <summary>= 赋值</summary>
        Assignment,
        /// <summary>+ 加法</summary>
        Addition,
        /// <summary>* 乘法</summary>
        Multiplication,
    }

    public enum OperateTableLampType
    {
        Open,
        Close,
        Button,
    }

    public enum OpreateType
    {
        Add,
        Multi,
        Mod
    }

    /// <summary>
    /// Members take implicit values 0 to 10 in declaration order, with None at 0 and Finish at 10.
    /// Any stored or compared numeric stage depends on this order.
    /// </summary>
    public enum TripleState
    {
        None,
        TripleMove,
        TripleCall,
        TripleCallMove,
        TripleWait,
        TripleGeton,
        TripleDrive,
        TripleDriveMove,
        TripleRide,
        TripleGetoff,
        Finish
    }

    /// <summary>
    /// As a value type, assigning or passing TripleData copies all five fields, and its four string
    /// fields are null in a default instance.
    /// </summary>
    public struct TripleData
    {
        public int id;
        public string upArea;
        public string upOptArea;
        public string downArea;
        public string downOptArea;
    }
}
