/*
 * Declares a farm-animal indicator reporting whether a product exists, with a change event.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorFarmAnimalProduct : IIndicator, IIndicatorHudPos
	{
		event Action OnProductChange;

		bool IsHaveProduct();
	}
}
