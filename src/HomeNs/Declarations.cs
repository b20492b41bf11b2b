using System;

namespace Cyrivan.HomeNs
{
	[Serializable]
	public class FloorConfig
	{
	}

	public class HomeAttrLimitDataMgr
	{
		[Serializable]
		public class HomeAttrLimitData
		{
		}
	}

	[Serializable]
	public class HomeCombineConfig
	{
	}

	public class Area
	{
	}

	public class BorderGroup
	{
	}

	public class HomeBuildingDecoration
	{
	}

	public class HomeCombineConnector
	{
	}

	public class HomeCombineDefaultItemSetting
	{
	}

	public class HomeCombineStair
	{
	}

	public interface IConsumer
	{
	}

	public interface IProvider
	{
	}

	public class RoomRegionContainer
	{
	}

	public class StairGroup
	{
	}

	public class UnitGroup
	{
	}

	public class CellIndex
	{
	}

	public class ItemPutInfo
	{
	}

	public class HomeToolRange
	{
	}

	public class Unit
	{
	}

	public class PlantingTankUnit
	{
	}
}
