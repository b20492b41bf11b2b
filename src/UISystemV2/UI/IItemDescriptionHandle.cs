/*
 * Handle to an item description with a single clear call.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemDescriptionHandle
    {
        void Clear();
    }
}
