using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// The item table, by item id.
	/// </summary>
	public class ItemPrototypeModule : Module<ItemPrototypeModule>
	{
		private readonly Dictionary<int, ItemPrototype> prototypes = new Dictionary<int, ItemPrototype>();

		protected override void OnInit()
		{
			var rows = CreateConfigReader<ItemPrototype>("ItemPrototype");
			for (int i = 0; i < rows.Count; i++)
			{
				prototypes[rows[i].id] = rows[i];
			}
		}

		public ItemPrototype Get(int id)
		{
			return prototypes.TryGetValue(id, out var prototype) ? prototype : null;
		}

		public DoubleInt GetSellPrice(int itemId)
		{
			return prototypes[itemId].sellPrice;
		}
	}
}
