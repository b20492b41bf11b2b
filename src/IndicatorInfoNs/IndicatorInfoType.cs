/*
 * Declares indicator info kinds for missions, mail and other markers; because None is -1,
 * SideReceive is 0 and default(IndicatorInfoType) is SideReceive.
 */
namespace Cyrivan.IndicatorInfoNs
{
	public enum IndicatorInfoType
	{
		None = -1,
		SideReceive,
		MainReceive,
		SideRunning,
		MainRunning,
		SideSubmit,
		MainSubmit,
		Playing,
		Dating,
		EventTalk,
		NormalMail,
		MainMissionMail,
		SideMissionMail,
		OtherMissionMail,
		NewsPaperMail,
		OtherReceive,
		OtherRunning,
		OtherSubmit,
		OpenStore,
		LoveMail,
		FriendMail,
		ScienceMail,
		ChamberMail,
		PreorderBox
	}
}
