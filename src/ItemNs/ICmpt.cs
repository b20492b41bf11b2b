/*
 * Contract for an item component: binding, description, tag, serialization and creation of new
 * state.
 */
namespace Cyrivan.ItemNs
{
	public interface ICmpt
	{
		void SetItemInstance(ItemInstance itemInstance);
		void GetDesc(ItemDescriptionCollector desc);
		Tag GetTag();
		void Serialize(SafeWriter w);
		void Deserialize(SafeReader r);
		void CreateNew();
	}
}
