/*
 * Contract for the delegation board. A post is checked with a time, a count and data, which yields
 * a DelegationReturnValue. It is then posted, can be cancelled by index, and its cost can be
 * calculated. The player's own delegations can be read and refreshed.
 */
using System.Collections.Generic;
using Cyrivan.Delegation;
namespace Cyrivan.UISystemV2.UI
{
    public interface IDelegationControl : IUIControl
    {
        void CloseUI();

        /// <summary>
        /// Takes the same three arguments as PostDelegation but returns a DelegationReturnValue.
        /// </summary>
        DelegationReturnValue CheckPostDelegation(int selectTime,int selectCount,DelegationData postDelegation);
        void PostDelegation(int selectTime, int selectCount, DelegationData postDelegation);
        void CancelDelegation(int i);
        void RefreshPlayerDelegation();
        List<DelegationPlayerData> PlayerDelegations { get; }
        int CalculateCost(int time, int count, DelegationData currSelectData);
        void Rebind();
    }
}
