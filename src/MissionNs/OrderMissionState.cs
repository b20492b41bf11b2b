namespace Cyrivan.MissionNs
{
	public enum OrderMissionState
	{
		/// <summary>
		/// Same four states and values as RepairMissionState and SandMissionState.
		/// </summary>
		InDeliver,				// 投放中
		DeliverOver,			// 投放结束
		Running,				// 进行中
		Submit,					// 提交
	}
}
