/*
 * NPC area trigger kinds valued 0 to 2; EnterStartMove is the default.
 */
namespace Cyrivan.MissionNs
{
    // Npc区域触发器类型
    public enum NpcAreaTriggerType
    {
        EnterStartMove,         // 进入触发器开始移动
        ExitStopMove,           // 出触发器停止移动
        ExitStopPlayer,         // 出触发器强行停止玩家
    }
}
