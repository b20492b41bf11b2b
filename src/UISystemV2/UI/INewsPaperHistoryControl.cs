/*
 * Declares the newspaper history screen: filter and page chosen by int, content fetched per index,
 * and close.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface INewsPaperHistoryControl : IUIControl
    {
        void SetFliter(int index);
        Cyrivan.NewspaperNs.NewspaperContent GetNewspaperContent(int index);
        void Close();
        void SetPage(int page);
    }
}
