using System.Collections.Generic;
using Cyrivan.ItemNs;

namespace Cyrivan.MachineNs
{
	/// <summary>
	/// The product queues of a machine, one for each queue its config allows.
	/// </summary>
	public abstract class MachineProduction
	{
		private readonly List<MachineProductQueue> queues = new List<MachineProductQueue>();

		protected MachineProduction(MachineConfig config)
		{
			for (int i = 0; i < config.queueCount; i++)
			{
				queues.Add(new MachineProductQueue());
			}
		}

		public MachineProductQueue GetQueue(int index)
		{
			return queues[index];
		}

		public List<ItemInstance> GetAllReturnItems(int queueIndex)
		{
			return queues[queueIndex].GetAllReturnItems();
		}

		public List<ItemInstance> GetReturnItems(int index, int queueIndex)
		{
			return queues[queueIndex].GetReturnItems(index);
		}
	}
}
