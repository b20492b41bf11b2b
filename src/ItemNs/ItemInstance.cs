namespace Cyrivan.ItemNs
{
	/// <summary>
	/// A count of one item.
	/// </summary>
	public class ItemInstance
	{
		public int id;
		public int count;

		/// <summary>
		/// Moves the other's count onto this one when both are the same item.
		/// </summary>
		public bool TryStack(ItemInstance other)
		{
			if (other.id != id)
			{
				return false;
			}
			count += other.count;
			other.count = 0;
			return true;
		}
	}
}
