using System;
using Cyrivan.ItemNs;

namespace Cyrivan.ScreeningNs
{
	/// <summary>
	/// A screening recipe for one input item (id is its item id): inputCount of it make one group,
	/// which gives itemResultDes after costMinutes.
	/// </summary>
	[Serializable]
	public class ScreeningConfig
	{
		public int id;
		public int inputCount;
		public ItemResultGenDes[] itemResultDes;
		public float costMinutes;
	}
}
