/*
 * Experiment completion part that creates a paper item from an item id.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IExperimentCompletedPartUIControl :IUIPartControl
    {
        void CreatePaperItem(int itemId);
    }
}
