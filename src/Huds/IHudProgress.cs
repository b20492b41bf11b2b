/*
 * Declares a progress HUD source with current and max counts and four events.
 */
using System;

namespace Cyrivan.Huds
{
	public interface IHudProgress : IHud, IIndicatorHudPos
	{
		int GetCurrentCount();

		int GetMaxCount();

		event Action OnProgress;

		event Action OnFullProgress;

		event Action OnDisplay;

		event Action OnHide;
	}
}
