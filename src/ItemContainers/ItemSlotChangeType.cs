namespace Cyrivan.ItemContainers
{
	/// <summary>
	/// Plain sequential values, not bit flags, so one value names one kind of change.
	/// </summary>
	public enum ItemSlotChangeType
	{
		All,					// 所有
		Number,					// 数量
		CollectionState,		// 是否收藏
		NewState,				// 是否最新
		Index,					// 索引
		Restored,				// 是否被恢复
	}
}
