using System;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// One material a part can take: its swatch sprite, its description, and the count of the
	/// material item that choosing it costs.
	/// </summary>
	[Serializable]
	public class HomeItemCustomMatCostConfig
	{
		public int id;
		public string icon;
		public int descId;
		public int itemId;
		public int count;
	}
}
