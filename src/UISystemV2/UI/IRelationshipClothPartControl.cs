/*
 * Declares the relationship cloth part's preview click and cloth toggle.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRelationshipClothPartControl : IUIPartControl
    {
        void ClickPreview();
        void ChangeClothToggle(bool on);
    }
}
