/*
 * Declares a positioned HUD that supplies its own float hide distance.
 */
namespace Cyrivan.Huds
{
	public interface IHudCustomHideDistance : IHud, IIndicatorHudPos
	{
		float HideDistance();
	}
}
