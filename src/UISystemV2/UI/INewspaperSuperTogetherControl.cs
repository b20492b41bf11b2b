/*
 * Declares close, collect and delete clicks for the NewspaperSuperTogether screen.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface INewspaperSuperTogetherControl : IUIControl
    {
        void Close();
        void OnClickCollect();
        void OnClickDelete();
    }
}
