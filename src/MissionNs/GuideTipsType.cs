/*
 * Guide tip kinds numbered from 0 in declaration order, so Max is 20, the count of kinds, and a
 * kind inserted before Max raises it by one.
 */
using UnityEngine;

namespace Cyrivan.MissionNs
{
    public enum GuideTipsType
    {
        Normal,
        Move,
        Jump,
        Rush,
        OpenMap,
        OpenBag,
        OpenTask,
        StartScan,
        PutBlueprint,
        OperateWorkbench,
        DelayRemove,
        PickItem,
        Attack,
        CutBackItem,
        LongPressCutDig,
        DungeonTravel,
        Roll,
        Lock,
        WalkRun,
        AutoRun,
        Max,
    }
}
