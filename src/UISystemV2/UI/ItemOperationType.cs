/*
 * Lists item operations as int values 0 to 11 in declaration order; the default value is Equip.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum ItemOperationType : int
	{
		Equip,
		Use,
		Collect,
		AbandonCollection,
		Split,
		Delete,
		ToItemBar,
		ToBag,
		ToStorageBox,
		Buy,
		Sell,
		CollectAsGarbage,
	}
}
