/*
 * Contract for machines that own an individual setting and a switch to use it.
 */
namespace Cyrivan.MachineNs
{
	public interface IMachineIndividualSettingUser
	{
		MachineSetting GetIndividualSetting();
		void SetUseIndividualSetting(bool use);
		bool IsUsingIndividualSetting();
	}
}
