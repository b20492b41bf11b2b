/*
 * Declares a farm-animal indicator giving grow points as text, plus happy and shown flags.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorFarmAnimalGrowPoint : IIndicator, IIndicatorHudPos
	{
		event Action OnInfoChange;

		bool IsHappy();

		string GetGrowPoint();

		bool IsShow();
	}
}
