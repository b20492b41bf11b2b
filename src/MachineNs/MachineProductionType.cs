namespace Cyrivan.MachineNs
{
	/// <summary>
	/// None must stay first: as 0 it is what an unset ProductionPair field holds.
	/// </summary>
	public enum MachineProductionType
    {
        None,                   // 无,作为 NpcCmpt ProductionPair 的默认值
        Synthetic,              // 合成
        Recycle,                // 回收
        Planting,               // 种植
        Screening,              // 筛选
        Cooking,                // 烹饪
        Restore,                // 修理,现在作为回收用（回收毯子）
        WaterCollection,        // 水源收集
    }
}
