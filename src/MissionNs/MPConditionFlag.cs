/*
 * Condition flags; None is 0 and the default, so Invert must be chosen explicitly.
 */
namespace Cyrivan.MissionNs
{
	public enum MPConditionFlag
	{
		None,							// 默认，填了tag则是has/hastg类似的逻辑
		Invert,							// 取反，填了tag则是nothas/nothastg
	}
}
