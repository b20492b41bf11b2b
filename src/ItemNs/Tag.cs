namespace Cyrivan.ItemNs
{
	/// <summary>
	/// Creation is fixed at 0; Max is 12, the tag count.
	/// </summary>
	public enum Tag
	{
		Creation = 0,			// 创造物
		Equipment,				// 装备
		Food,					// 食物
		Furniture,				// 家具
		Material,				// 材料
		HiddenHandBook,			// 在图鉴中隐藏
		Refine,					// 精炼器
		MachinePlugin,			// 机械插件
		Weapon,					// 武器
		Seasoning,				// 调味品
		Ingredient,				// 机材
		ExperimentCore,			// 实验核心
		Max,
	}
}
