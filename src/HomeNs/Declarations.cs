/*
 * Declares home types with no members: serializable config classes, a nested limit-data class, the
 * interfaces IConsumer and IProvider, and several plain classes.
 */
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

	public class StairGroup
	{
	}

	public class PlantingTankUnit
	{
	}
}
