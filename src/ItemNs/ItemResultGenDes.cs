using System;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// One item that a recipe gives, and how many of it each time the recipe is made.
	/// </summary>
	[Serializable]
	public class ItemResultGenDes
	{
		public int id;
		public int count;

		public ItemInstance Gen(int times)
		{
			return new ItemInstance { id = id, count = count * times };
		}
	}
}
