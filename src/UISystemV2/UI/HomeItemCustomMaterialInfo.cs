namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// A material the restyling takes: the material item's name, icon and description, the count
	/// the player holds and the count needed.
	/// </summary>
	public class HomeItemCustomMaterialInfo
	{
		public string itemName;
		public string iconPath;
		public int hasCount;
		public string itemDesc;
		public int materialCount;
	}
}
