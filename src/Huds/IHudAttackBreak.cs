/*
 * Declares a break-gauge HUD source: current and max points, a display flag, an attribute type and
 * change events.
 */
using System;
using Cyrivan.ActorNs;

namespace Cyrivan.Huds
{
	public interface IHudAttackBreak : IHud, IIndicatorHudPos
	{
		event Action OnPointChange;

		event Action OnBreakTypeChange;

		event Action OnHpGroupDisplayChange;

		event Action OnTriggerBreak;

		int GetPoint();

		int GetMaxPoint();

		bool DisplayOn();

		ActorRunTimeAttrType GetAttrType();
	}
}
