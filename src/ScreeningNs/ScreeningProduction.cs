using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.MachineNs;

namespace Cyrivan.ScreeningNs
{
	/// <summary>
	/// The queues of a screening machine: each product is the items given together, screened a
	/// group of the recipe's inputCount at a time.
	/// </summary>
	public class ScreeningProduction : MachineProduction
	{
		public ScreeningProduction(MachineConfig config) : base(config)
		{
		}

		/// <summary>
		/// The level of the machine at the time is kept with the product.
		/// </summary>
		public void AddScreening(List<ItemInstance> items, int level, int queueIndex)
		{
			var item = new ItemInstance { id = items[0].id };
			foreach (ItemInstance one in items)
			{
				item.count += one.count;
			}
			ScreeningConfig config = Module<ScreeningModule>.Self.GetConfig(item.id);
			GetQueue(queueIndex).Add(item, new ProductInfo { makeCount = item.count / config.inputCount, eachMinutesCost = config.costMinutes, userData = level }, config.itemResultDes);
		}

		public ItemInstance GetScreeningItem(int index, int queueIndex)
		{
			return GetQueue(queueIndex).GetItem(index);
		}

		public int GetScreeningItemId(int index, int queueIndex)
		{
			return GetQueue(queueIndex).GetItem(index).id;
		}
	}
}
