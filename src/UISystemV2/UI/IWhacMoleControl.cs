/*
 * Declares single WhacMole match readouts: whether there is an NPC, remaining and maximum seconds,
 * rage state and percent for player and NPC, and begin-timer text.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IWhacMoleControl : IUIControl
    {

        bool HaveNpc();


        float GetRemainingSeconds();
        float GetMaxSeconds();


        bool IsPlayerRageReleasing();
        bool IsNpcRageReleasing();
        float GetPlayerRagePercent();
        float GetNpcRagePercent();


        string GetBeginTimerContent();
    }
}
