namespace Cyrivan.MissionNs
{
	public enum MissionEndResult
	{
		/// <summary>
		/// AnyResult is -1, so default(MissionEndResult) is Failed.
		/// </summary>
		AnyResult = -1,			// 任意
		Failed,					// 违约
		Accomplished,			// 完成
		GiveUp,					// 放弃
	}
}
