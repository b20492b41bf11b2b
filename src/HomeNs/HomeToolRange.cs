using System.Collections.Generic;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The cells a tool reaches besides the aimed one, relative to it.
	/// </summary>
	public class HomeToolRange
	{
		public List<CellIndex> localcoordinateList = new List<CellIndex>();
	}
}
