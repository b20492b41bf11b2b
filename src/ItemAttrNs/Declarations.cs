/*
 * Declares two empty serializable classes with no fields.
 */
using System;

namespace Cyrivan.ItemAttrNs
{
	[Serializable]
	public class GrowthItem
	{
	}

	[Serializable]
	public class ItemAttrGrowthData
	{
	}
}
