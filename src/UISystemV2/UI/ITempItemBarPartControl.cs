/*
 * Declares an item bar part that adds only SetIndex.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITempItemBarPartControl : IUIPartControl
    {
        void SetIndex(int index);
    }
}
