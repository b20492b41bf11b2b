namespace Cyrivan.MissionNs
{
	public enum MissionGroupType
	{
		/// <summary>
		/// Normal is -1, so CommercialOrder is 0 and the default; Max is 9.
		/// </summary>
		Normal = -1,				// 普通
		CommercialOrder,			// 商业单
		TownOrder,					// 城镇单
		TemplateSpecialDay,			// 模板单（特殊日单）
		TemplateGeneral,			// 模板单（章节单）
		MarriageUnique,				// 结婚单
		Repair,						// 维修单
		Sand,						// 绿沙单
		AreaMission,				// 区域单
		NormalMission,				// 普通任务单
		Max,
	}

}
