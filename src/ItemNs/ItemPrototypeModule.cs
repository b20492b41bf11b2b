using Cyrivan.FrameworkNs;

namespace Cyrivan.ItemNs
{
	/// <summary>
	/// The item prototypes, read from the ItemPrototype table.
	/// </summary>
	public class ItemPrototypeModule : Module<ItemPrototypeModule>
	{
		private ConfigReader<ItemPrototype> prototypes;

		protected override void OnLoad()
		{
			base.OnLoad();
			prototypes = CreateConfigReader<ItemPrototype>("ItemPrototype");
		}

		public ItemPrototype Get(int id)
		{
			for (int i = 0; i < prototypes.Count; i++)
			{
				if (prototypes[i].id == id)
				{
					return prototypes[i];
				}
			}
			return null;
		}
	}
}
