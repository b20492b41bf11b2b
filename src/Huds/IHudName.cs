/*
 * Declares a positioned, named HUD source that also reports an int level.
 */
namespace Cyrivan.Huds
{
	public interface IHudName : IHud, IIndicatorHudPos, IIndicatorHudName
	{
		int GetLevel();
	}
}
