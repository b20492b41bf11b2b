/*
 * Lists roulette actions as ints. BagSwith0 to BagSwith8 are 5 to 13 in a row, so subtracting
 * BagSwith0 gives 0 to 8.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum RouletteType : int
	{
		OpenTreasureRevealer,
        TakePhoto,
        PlanttingBox,
        QuickSave,
        BuildingEditor,
        BagSwith0,
        BagSwith1,
        BagSwith2,
        BagSwith3,
        BagSwith4,
        BagSwith5,
        BagSwith6,
        BagSwith7,
        BagSwith8,
        ExitDungeon,

        /// <summary>
        /// Pinned at 255, so a default RouletteType value is OpenTreasureRevealer (0), not None.
        /// </summary>
        None = 255,
    }
}
