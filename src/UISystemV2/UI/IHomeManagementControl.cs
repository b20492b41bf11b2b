/*
 * Contract for home management. It switches between water, energy and home-item views by
 * ManagementMachineType and fills machine and home-item list elements by index. It toggles
 * entries, opens the towers and exposes the water tower part.
 */
using UnityEngine;
using Cyrivan.UISystemV2.UIControl.HomeManagementModule;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHomeManagementControl : IUIControl
    {
        ManagementMachineType GetManagementType();
        bool IsManagementActive(ManagementMachineType type);
        void ShowWater();
        void ShowEnergy();
        void ShowHomeItem();
        void FillMachineDisplay(int index, MachineManagementElement display);
        void FillHomeItemDisplay(int index, HomeItemManagementElement display);
        void SwitchOpen(int index);
        void OpenWaterTower();
        void OpenEnergyTower();
        IWaterTowerPartControl GetWaterTowerControl();
        /// <summary>
        /// Takes two indices and returns an int, the shape of a comparison, so it can drive a list
        /// sort.
        /// </summary>
        int Sort(int index1, int index2);
        void Close();
        void OnSetMenu(int index);
    }
}
