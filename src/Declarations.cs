namespace Cyrivan
{
	public interface IIndicatorHudPos
	{
	}

	public class Locker
	{
	}

	public class IdCount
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
