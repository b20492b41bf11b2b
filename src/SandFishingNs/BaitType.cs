namespace Cyrivan.SandFishingNs
{
	/// <summary>
	/// Explicit values 0 to 2, so reordering the lines keeps the numbers.
	/// </summary>
	public enum BaitType
	{
		Default = 0,        // 默认-无似物功能
		Insect = 1,         // 昆虫
        Fish = 2,			// 鱼
	}
}
