/*
 * Escape menu contract: selecting a menu returns its part control, with game-over and way-out-home
 * queries.
 */
using Cyrivan.Sandbox;
namespace Cyrivan.UISystemV2.UI
{
    public interface IEscMenuControl : IUIPartControl
    {
        IUIPartControl SelectMenu(int index);
        bool IsGameOver();
        bool IsNeedWayOutHome();
    }
}
