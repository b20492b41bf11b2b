/*
 * Recipe book part: choose a recipe by item id or by cooking id, and reach the submit part.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICookingBookPartUIControl : IUIPartControl
    {
        void ChoiceCookingItem(int itemId);

        void ChoiceCooking(int cookingId);

        IItemSubmitPartControl GetSubmitControl();
    }
}
