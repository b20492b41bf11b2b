/*
 * Declares the machine upgrade part: the current level config and machine, upgrade preparation,
 * and an upgrade check whose out string carries the reason.
 */
using Cyrivan.MachineNs;
using Cyrivan.UISystemV2.Grid;

namespace Cyrivan.UISystemV2.UI
{
    public interface IUpgradePartControl : IUIPartControl
    {
        MachineConfig GetCurrentLevelConfig();
        MachineBase GetCurrentLevelMachine();
        void ReadyUpgrade();
        bool CanUpgrade(out string reason);
    }
}
