using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemModelPreviews;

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

		/// <summary>
		/// The preview poses of the items' models load with the items.
		/// </summary>
		protected override IEnumerator GetLoadCoroutine()
		{
			yield return ItemModelPreviewScale.LoadAsync();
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
