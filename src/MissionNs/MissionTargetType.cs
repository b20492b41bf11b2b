namespace Cyrivan.MissionNs
{
	public enum MissionTargetType
	{
		Normal = 0,
		GetItem,				// 获得物品
		FindNpc,				// 找到某个NPC
		KillMonster,			// 击杀怪物
        ChangeScene,            // 场景跳转
		Counter,                // 数器
		GetGradeItem,           // 获得指定等级的物品
		RepairItem,				// 修复道具
		SandClean,				// 绿沙清除
		RepairTargetCheck,		// 检测是否需要修理的目标
		RepairTargetRepair,		// 修理需要修理的目标
		FindNpcWithName,		// 根据Npc姓氏查找Npc
		ClearResourcePoint,		// 清除资源点
		GetItemWithNpcName,		// 根据Npc姓氏获取物品
		/// <summary>
		/// Max is 14, one past GetItemWithNpcName; new target types go just above it.
		/// </summary>
		Max
	}
}
