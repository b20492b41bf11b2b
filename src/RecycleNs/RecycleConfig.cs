using System;
using Cyrivan.ItemNs;

namespace Cyrivan.RecycleNs
{
	/// <summary>
	/// An item that can be recycled (id is its item id): what one of it gives and how long it takes.
	/// </summary>
	[Serializable]
	public class RecycleConfig
	{
		public int id;
		public int orderId;
		public ItemResultGenDes[] itemResultDes;
		public float costMinutes;
	}
}
