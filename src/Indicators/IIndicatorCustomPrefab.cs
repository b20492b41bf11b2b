/*
 * Declares a positioned indicator that supplies its own prefab.
 */
using UnityEngine;

namespace Cyrivan.Indicators
{
	public interface IIndicatorCustomPrefab : IIndicator, IIndicatorHudPos
	{
		GameObject GetPrefab();
	}
}
