namespace Cyrivan.ItemNs
{
	/// <summary>
	/// Normal is 0, so items default to not holdable.
	/// </summary>
	public enum HoldType
	{
		Normal,				// 普通物品
		Hold,				// 可持物品
	}
}
