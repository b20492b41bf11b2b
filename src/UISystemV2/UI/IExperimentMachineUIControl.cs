/*
 * Contract for the experiment machine screen. It hands out the experiment, completed and upgrade
 * part controls and gives the machine name.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IExperimentMachineUIControl : IUIControl
    {
        IExperimentPartUIControl GetExperimentPartControl();
        IExperimentCompletedPartUIControl GetCompletedPartControl();
        IUpgradePartControl GetUpgradePartControl();
        
        string GetMachineName();
    }
}
