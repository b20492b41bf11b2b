/*
 * Declares a mission indicator that supplies indicator info and an event for when it changes.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorMissionInfo : IIndicator, IIndicatorHudPos
	{
		Cyrivan.IndicatorInfoNs.IndicatorInfo GetIndicatorInfo();

		event Action OnIndicatorInfoChange;
	}
}
