namespace Cyrivan.MissionNs
{
	/// <summary>
	/// Values are implicit, 0 to 22, and config tables hold these numbers, so append new types
	/// after BreedStore.
	/// </summary>
	public enum SceneItemType
	{
		Normal,                                     // 普通场景物品
		MissionBoard,                               // 任务公告板
		MailBox,                                    // 邮箱
		Store,                                      // 商店
		CompareShowcase,                            // 多方商品对比的Showcase
		BusStopMark,                                // 车站的标记
		BusStop,									// 巴士总站(从巴士总站修到巴士分站的专用类型)
		RidableStore,								// 可骑乘载具商店
		RidableHouse,								// 可骑乘载具小屋
		Gate,										// 门
		Tween,										// 补间动画
		CreatorMark,                                // Construction Creator(生产机)的标记
		CreatorItem,                                // Construction Creator(生产机)
		WishItem,                                   // 祝福区(长生石)
		AreaTrigger,                                // 区域触发
		RepairTarget,								// 要修理的目标
		DanceStage,                                 // 拳击表演舞台
		TableLamp,									// 台灯
		Doodle,                                     // 涂鸦
        InteractEvent,                              // 互动事件
        DateLocker,                                 // 约会柜子
        FindInfo,                                   // 信息查找物
        BreedStore,                                 // 繁育机

		/// <summary>
		/// Test sits at 9999, far past the others, so new types can be appended without reaching
		/// it.
		/// </summary>
		Test = 9999,								// 测试，这个值不用填在配置表中
	}
}
