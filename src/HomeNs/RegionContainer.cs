using System.Collections.Generic;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// A group of regions shown and saved together.
	/// </summary>
	public abstract class RegionContainer
	{
		public readonly List<Region> regions = new List<Region>();
	}
}
