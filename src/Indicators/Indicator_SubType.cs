/*
 * Declares indicator filter modes and fourteen indicator subtypes, Name 0 through ProgressBar 13;
 * None is 0, so it is the default filter mode.
 */
namespace Cyrivan.Indicators
{
	public enum IndicatorFilterMode
	{
		None,
		BlackList,
		WhiteList
	}
	public enum IndicatorSubType
	{
		Name,
		WateringIcon,
		PlantingBoxInfo,
		Mission,
		MailBoxIcon,
		MachineInfo,
		Bubble,
		IrrigateTowerInfo,
		FarmAnimalGrowPoint,
		FarmAnimalTrough,
		FarmAnimalProduct,
		CustomIcon,
		CustomPrefab,
		ProgressBar
	}
}
