using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// Items paid into an edit, kept so they can go back to where they came from: the player's
	/// bag.
	/// </summary>
	public class SubmitReturnItemAndSource
	{
		public readonly int itemId;

		public readonly int count;

		public SubmitReturnItemAndSource(int itemId, int count)
		{
			this.itemId = itemId;
			this.count = count;
		}

		public void TakeFromSource()
		{
			Module<Player>.Self.bag.RemoveItem(itemId, count);
		}

		public void PutBackToSource()
		{
			Module<Player>.Self.bag.AddItem(itemId, count);
		}
	}
}
