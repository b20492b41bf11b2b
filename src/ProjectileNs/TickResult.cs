namespace Cyrivan.ProjectileNs
{
	// 该次投射结果
	public enum TickResult
	{
		KeepGoing,//继续
		Finished,//已结束
		/// <summary>
		/// Max is 2, counting KeepGoing and Finished.
		/// </summary>
		Max,
	}
}
