/*
 * Declares a progress indicator with split and current counts and two events.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorProgress : IIndicator, IIndicatorHudPos
	{
		int GetSplitCount();

		int GetCurrentCount();

		event Action OnProgress;

		event Action OnFullProgress;
	}
}
