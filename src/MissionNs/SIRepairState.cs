namespace Cyrivan.MissionNs
{
	public enum SIRepairState
	{
		/// <summary>
		/// Good is 0, so an unset target reads as intact.
		/// </summary>
		Good,					// 完好
		Broken,					// 损坏
		WaitRepair,				// 等待修理
	}
}
