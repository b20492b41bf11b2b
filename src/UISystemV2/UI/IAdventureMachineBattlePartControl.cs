/*
 * A part control for the adventure machine's battle view, covering routes, battle events, gifts
 * and map speed.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	public interface IAdventureMachineBattlePartControl : IUIPartControl
	{
		void ArriveRoute();

		void ClickRoute(DoubleInt routeIndex);

		void ApplyBattleEvent();

		float GetMapMoveSpeed();

		void FinishShowGift();
	}
}
