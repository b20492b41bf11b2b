/*
 * Holds a storage box's icon path, name and type name as strings.
 */
namespace Cyrivan.UISystemV2.UI
{
	public struct StorageBoxInfo
	{
		public string iconPath;
		public string name;
		public string typeName;
	}
}
