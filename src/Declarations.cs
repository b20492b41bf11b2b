/*
 * Declares an empty marker interface and empty classes, with RangeInt nested inside RangeValue.
 */
namespace Cyrivan
{
	public interface IIndicatorHudPos
	{
	}

	public class IdCount
	{
	}

	public class RangeValue
	{
		public class RangeInt
		{
		}
	}

	public class NpcRepairTargetRewards
	{
	}
}
