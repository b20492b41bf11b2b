/*
 * Mask guide kinds; HandBook2_Obsolet still holds 4, so later values stay put.
 */
namespace Cyrivan.MaskGuides
{
	public enum MaskGuideType
	{
		SyntheticTable,
		PlayerInfo,
		RidableStore,
		HandBook1,
		HandBook2_Obsolet,
		MachineWorkingList,
		CookingMachine,
		RefineMachine,
	}
}
