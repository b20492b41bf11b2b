using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.MachineNs;

namespace Cyrivan.RecycleNs
{
	/// <summary>
	/// The queues of a recycle machine: each product is one item, recycled one at a time.
	/// </summary>
	public class RecycleProduction : MachineProduction
	{
		public RecycleProduction(MachineConfig config) : base(config)
		{
		}

		public void AddRecycle(ItemInstance item, int queueIndex)
		{
			RecycleConfig config = Module<RecycleModule>.Self.GetConfig(item.id);
			GetQueue(queueIndex).Add(item, new ProductInfo { makeCount = item.count, eachMinutesCost = config.costMinutes }, config.itemResultDes);
		}

		public ItemInstance GetRecycleItem(int index, int queueIndex)
		{
			return GetQueue(queueIndex).GetItem(index);
		}

		public int GetRecycleItemId(int index, int queueIndex)
		{
			return GetQueue(queueIndex).GetItem(index).id;
		}
	}
}
