using System.Collections.Generic;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The cells a unit covers.
	/// </summary>
	public class Area
	{
		public readonly List<CellIndex> cells = new List<CellIndex>();
	}
}
