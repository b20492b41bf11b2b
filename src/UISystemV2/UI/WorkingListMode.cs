/*
 * Lists working list modes; a default value is Idle.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum WorkingListMode
    {
        Idle,
        Stopped,
        Working,
    }
}
