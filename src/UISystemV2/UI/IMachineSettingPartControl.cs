/*
 * Machine setting part with a reset action.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMachineSettingPartControl : IUIPartControl
    {
        void ResetSetting();
    }
}
