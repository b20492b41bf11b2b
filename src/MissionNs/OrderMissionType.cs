namespace Cyrivan.MissionNs
{
	public enum OrderMissionType
	{
		/// <summary>
		/// Mission is 0, so an unset type is a mission order.
		/// </summary>
		Mission,				// 不是物品单，就是任务单
		Item,					// 物品单
        Repair,                 // 特殊物品单中的修理单
        Sand,                   // 特殊物品单中的绿沙单
    }
}
