namespace Cyrivan
{
	public interface IIndicatorHudPos
	{
	}

	public class IdCount
	{
	}

	public class GameDateTime
	{
	}

	public class Region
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
