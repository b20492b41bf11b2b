namespace Cyrivan.MissionNs
{
	public enum RepairMissionState
	{
		/// <summary>
		/// Same values as OrderMissionState; C# enums still need an explicit cast between them.
		/// </summary>
		InDeliver,				// 投放中
		DeliverOver,			// 投放结束
		Running,				// 进行中
		Submit,					// 提交
	}
}
