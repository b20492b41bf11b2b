/*
 * Credits walk contract. GetNext returns an entry type and fills its strings, while IsEnd,
 * ResetPointer and End control the walk.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ICreditControl : IUIControl
    {
        bool IsEnd();
        void ResetPointer();
        CreditsInfoType GetNext(out string[] info);
        void End();
    }
}
