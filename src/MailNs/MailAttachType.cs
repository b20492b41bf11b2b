/*
 * Mail attachment kinds valued 0 to 5; Max is 6, their count.
 */
namespace Cyrivan.MailNs
{
	public enum MailAttachType
	{
		Money,
		Item,
		NormalMission,
		MissionAutoReceive, 	// 自动接任务
		Blueprint, 				// 外部发邮件不支持发配方与图纸
		Favor, 					// 外部发邮件不支持发好感度
		Max,
	}
}
