/*
 * Declares a health-bar HUD source: a float percent, display flags, a level and change events.
 */
using System;

namespace Cyrivan.Huds
{
	public interface IHudHpBar : IHud, IIndicatorHudPos, IIndicatorHudMonsterInfo
	{
		event Action OnHpChange;

		event Action OnHpGroupDisplayChange;

		float GetPercent();

		bool DisplayOn();

		bool DisplayFullyOn();

		int GetLevel();
	}
}
