/*
 * Lists proficiency button states as ints 0 to 5, with LevelUpOver last at 5.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum ProficiencyBtnState : int
	{
		LevelUpWithoutCondition,
		LevelUpWithCondition,
		UnOpen,
		Lock,
		Hide,
        LevelUpOver
    }
}
