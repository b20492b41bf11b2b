/*
 * Declares a positioned indicator that supplies bubble text and reports whether the bubble is
 * shown.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorBubble : IIndicator, IIndicatorHudPos
	{
		event Action<bool> OnBubbleShow;

		string GetBubble();

		bool IsBubbleShown();
	}
}
