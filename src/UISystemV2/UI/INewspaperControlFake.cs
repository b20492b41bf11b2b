/*
 * Declares the same calls as INewspaperControl plus Close, but does not inherit from it.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface INewspaperControlFake : IUIControl
    {
        void Unsubscribe();
        void Subscribe();
        bool IsSubscribed();
        bool Advert();
        void Close();
    }
}
