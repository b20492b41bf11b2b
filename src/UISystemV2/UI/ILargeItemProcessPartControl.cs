/*
 * Large item process part: read exhibition and part items by index, click an exhibition item and
 * confirm.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface ILargeItemProcessPartControl : IUIPartControl
	{
		ExhibitionItemUI GetExhibitionItem(int index);
		PartItemUI GetPartItem(int index);
		void ClickExhibitionItemElement(int index);
		void ClickConfirm();
	}
}
