/*
 * Declares multi WhacMole readouts: remaining and maximum seconds, rage state, percent and score
 * for player and NPC, and begin-timer text. Unlike IWhacMoleControl it has no HaveNpc.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IWhacMoleMultiControl : IUIControl
    {
        float GetRemainingSeconds();

        float GetMaxSeconds();

        bool IsPlayerRageReleasing();

        bool IsNpcRageReleasing();

        float GetPlayerRagePercent();

        float GetNpcRagePercent();

        int GetPlayerScore();
        int GetNpcScore();

        string GetBeginTimerContent();
    }
}
