/*
 * Interaction phases; None is -1, so default(InteractionState) is Turn, which is 0.
 */
namespace Cyrivan.InteractionNs
{
	public enum InteractionState
	{
		None = -1,
		Turn = 0,
		// 选择项，即显示额外选项
		ShowChoices,
		// 等待玩家输入
		Wait,
	}
}
