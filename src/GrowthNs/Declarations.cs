/*
 * Nests GrowthData, a serializable class with no members, inside GrowthModule.
 */
using System;

namespace Cyrivan.GrowthNs
{
	public class GrowthModule
	{
		[Serializable]
		public class GrowthData
		{
		}
	}
}
