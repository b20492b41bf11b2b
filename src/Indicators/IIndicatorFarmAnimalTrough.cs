/*
 * Declares a farm-animal trough indicator reporting whether food and water are present, with a
 * change event.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorFarmAnimalTrough : IIndicator, IIndicatorHudPos
	{
		event Action OnInfoChange;

		bool IsHaveFood();

		bool IsHaveWater();
	}
}
