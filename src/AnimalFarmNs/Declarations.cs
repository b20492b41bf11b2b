/*
 * Declares empty classes; FoodData and HouseData are serializable, AnimalInFarm is not.
 */
using System;

namespace Cyrivan.AnimalFarmNs
{
	[Serializable]
	public class FoodData
	{
	}

	[Serializable]
	public class HouseData
	{
	}

	public class AnimalInFarm
	{
	}
}
