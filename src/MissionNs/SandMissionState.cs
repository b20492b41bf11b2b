namespace Cyrivan.MissionNs
{
	public enum SandMissionState
	{
		/// <summary>
		/// Same values as OrderMissionState; a cast between them keeps its meaning only while the
		/// orders match.
		/// </summary>
		InDeliver,				// 投放中
		DeliverOver,			// 投放结束
		Running,				// 进行中
		Submit,					// 提交
	}
}
