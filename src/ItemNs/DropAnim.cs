namespace Cyrivan.ItemNs
{
	/// <summary>
	/// 落地动画
	/// </summary>
	public enum DropAnim
	{
		/// <summary>
		/// None is 0, so an unset DropAnim means no landing animation.
		/// </summary>
		None,			// 无任何动画
		Down,			// 下落动画
		Explode			// 爆炸动画(容器爆掉)
	}
}
