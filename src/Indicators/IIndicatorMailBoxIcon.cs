/*
 * Declares a positioned indicator that supplies the indicator info for a mailbox icon.
 */
using Cyrivan.IndicatorInfoNs;

namespace Cyrivan.Indicators
{
	public interface IIndicatorMailBoxIcon : IIndicator, IIndicatorHudPos
	{
		IndicatorInfo GetIndicatorInfo();
	}
}
