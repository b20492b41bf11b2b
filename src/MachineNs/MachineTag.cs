namespace Cyrivan.MachineNs
{
	/// <summary>
	/// Implicit values 0 to 23; inserting a tag shifts every later one, e.g. Food from 19.
	/// </summary>
	public enum MachineTag
	{
		None,
		SyntheticTable,			// 合成台
		AssemblyTable,			// 装配机
		ExperimentTable,		// 实验台
		Furnace,				// 熔炉
		Cutting,				// 切割机
		Refine,					// 精炼机
		Screening,				// 筛选机
		EnergySupply,			// 能源供应器
		WaterSupply,            // 供水器
		RepairTable,			// 修理台
		/// <summary>
		/// Same-named members of MachineProductionType differ in value: Recycle is 11 here and 2
		/// there.
		/// </summary>
		Recycle,				// 回收机
		Antique,				// 古董修复机
        DryingStand,            // 干燥架
        Tailor,                 // 织布机
        Stirrer,                // 搅拌机
        Weapons,                // 武器加工机
        Equipments,             // 服装加工机
        Jewelry,                // 饰品机
        Food,                   // 食品加工机
        PlantingBox,            // 种植箱
        Irrigate,               // 施肥灌溉机
        Grinder,                // 粉碎机
        WaterCollection         // 水源采集器
	}
}
