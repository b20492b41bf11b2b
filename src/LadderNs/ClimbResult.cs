namespace Cyrivan.LadderNs
{
	/// <summary>
	/// Failure is 0, so an unset result reads as Failure, not Running.
	/// </summary>
	public enum ClimbResult
	{
		Failure,          // 失败
		Success,          // 完成
		Running,          // 正在进行
	}
}
