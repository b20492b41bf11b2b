namespace Cyrivan.SandFishingNs
{
	/// <summary>
	/// 失败原因
	/// </summary>
	public enum FailReason
	{
		/// <summary>
		/// None is -1, outside the real reasons 0 to 2; default(FailReason) is NotBite, not None.
		/// </summary>
		None            = -1,//无意义
		NotBite         = 0, //此等待时间内，没有目标上钩
		GiveUp          = 1, //主动放弃分数
		PreyEscaped     = 2, //猎物逃走了
	}
}
