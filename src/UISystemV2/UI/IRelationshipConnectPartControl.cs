/*
 * Declares a relationship connect part returning a description string for a DisplaySocialType.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IRelationshipConnectPartControl : IUIPartControl
    {
        string GetDesc(DisplaySocialType displaySocialType);
    }
}
