/*
 * Declares gear trigger and executor kinds, change and activation modes, executor and
 * triple-switch states, and a serializable timing filter.
 */
using System;
using System.Xml.Serialization;
using Cyrivan.WeatherNs;

namespace Cyrivan.GearNs
{
    /// <summary>
    /// Trigger values are grouped in numeric bands (0s, 20s, 40s, 60s, 80s, 90s, 100s), with None
    /// at -1. New triggers can join a band without renumbering the others.
    /// </summary>
    public enum TriggerType
    {
        None = -1,
        OnceSwitch = 0,
        RevertSwitch = 1,
        ButtonSwitch = 2,

        EnterExitAreaTrigger = 20,
        StayAreaTrigger = 21,

        TimeControlTrigger = 40,
        TrialDungeonMonsterClearTrigger = 60,
        WavedMonsterClearTrigger = 61,
        SceneMonsterClearTrigger = 62,

        OnceDestroyableTrigger = 80,
        OnAttackTrigger = 81,

        OnceActiveTrigger = 90,

        TripleRevertSwitch = 100,

    }

    /// <summary>
    /// Executors run 0 to 16 with no gaps, with None at -1.
    /// </summary>
    public enum ExecutorType
    {
        None = -1,
        ActiveObject = 0,
        MoveToTarget = 1,
        CreateObject = 2,
        SetPlayerTrans = 3,
        EffectChange = 4,
        WavedMonsterSpawn = 5,
        MoveRotToTarget = 6,
        ActiveGravity = 7,
        MoveCamera = 8,
        AutoSave = 9,
        DestroyableObject = 10,
        CounterSkill = 11,
        ChargeSkill = 12,
        ChargeObject = 13,
        ActiveBuff = 14,
        VoxelBomb = 15,
        MonsterMarkSpawner = 16,

    }

    public enum ChangeMode
    {
        Active = 0,
        Deactive,
    }

    /// <summary>
    /// ActiveMode adds Change at 0 before Active and Deactive, so its numbers differ from
    /// ChangeMode's.
    /// </summary>
    public enum ActiveMode
    {
        Change = 0,
        Active,
        Deactive,
    }

    public enum TripleRevertSwitchState
    {
        RunningA = 0,   // 运输队到达A，等待移动到B
        RunningB = 1,   // 运输队到达B，等待移动到A
        FinishA = 2,    // 运输队完成A到B的交互
        FinishB = 3,    // 运输队完成B到A的交互
    }

    public enum ExecutorState
    {
        Disable,
        Ready,
        Running,
        Finish
    }

    /// <summary>
    /// Each condition is an array or a start/end pair, and dayOfWeek uses System.DayOfWeek.
    /// </summary>
    [System.Serializable]
    public struct TimingData
    {
        public Weather[] weatherType;
        public Season[] seasons;
        public DayOfWeek[] dayOfWeek;
        public int[] days;
        public DoubleInt timeStart;
        public DoubleInt timeEnd;
    }
}
