/*
 * Declares the newspaper screen's subscribe, unsubscribe, subscription query and advert calls.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface INewspaperControl : IUIControl
    {
        void Unsubscribe();
        void Subscribe();
        bool IsSubscribed();
        bool Advert();
    }
}
