/*
 * Guild ranking panel contract with a close call.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IGuildRankingControl : IUIControl
    {
        void CloseUI();
    }
}
