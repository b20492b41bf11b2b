/*
 * Lists mark kinds; the three Finish members sit last (6 to 8), so ordinals don't follow each
 * mission kind.
 */
namespace Cyrivan.NaviMarks
{
	public enum NaviMarkType
	{
		MissionMain,
		MissionBranch,
		PlayerCustom,
		TreasureRevolver,
		LockTarget,
        MissionOther,
		MissionBranchFinish,
		MissionMainFinish,
		MissionOtherFinish
	}
}
