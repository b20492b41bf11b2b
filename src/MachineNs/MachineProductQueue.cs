using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.TimeNs;
using UnityEngine;

namespace Cyrivan.MachineNs
{
	/// <summary>
	/// Products made one after another on the game clock. Each one makes its item makeCount times,
	/// eachMinutesCost a time, and holds the results of the times done.
	/// </summary>
	public class MachineProductQueue
	{
		private class Product
		{
			public ItemInstance item;
			public ProductInfo info;
			public ItemResultGenDes[] results;
			public double startMinute;
		}

		private readonly List<Product> products = new List<Product>();

		/// <summary>
		/// The product starts now, or when the one before it ends if that is later.
		/// </summary>
		public void Add(ItemInstance item, ProductInfo info, ItemResultGenDes[] results)
		{
			double start = Now();
			if (products.Count > 0)
			{
				Product last = products[products.Count - 1];
				start = System.Math.Max(start, last.startMinute + last.info.makeCount * last.info.eachMinutesCost);
			}
			products.Add(new Product { item = item, info = info, results = results, startMinute = start });
		}

		public ItemInstance GetItem(int index)
		{
			return products[index].item;
		}

		public List<ItemInstance> GetReturnItems(int index)
		{
			Product product = products[index];
			int done = Mathf.Min(product.info.makeCount, (int)((Now() - product.startMinute) / product.info.eachMinutesCost));
			var items = new List<ItemInstance>();
			if (done > 0)
			{
				foreach (ItemResultGenDes des in product.results)
				{
					items.Add(des.Gen(done));
				}
			}
			return items;
		}

		public List<ItemInstance> GetAllReturnItems()
		{
			var items = new List<ItemInstance>();
			for (int i = 0; i < products.Count; i++)
			{
				items.AddRange(GetReturnItems(i));
			}
			return items;
		}

		private static double Now()
		{
			return Module<TimeModule>.Self.CurrentTime.TotalMinutes;
		}
	}
}
