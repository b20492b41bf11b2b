namespace Cyrivan.SandFishingNs
{
	public enum FishingState
	{
		/// <summary>
		/// default(FishingState) is SetBait (0), not None (-1), so set None explicitly.
		/// </summary>
		None        = -1,
		SetBait     = 0,//设定饵料（猎物种类）
		Wait        = 1,//等待猎物上钩
		Bite        = 2,//有猎物上钩，准备下钩时机
		Catch       = 3,//猎物上钩
		Success     = 4,//成功抓住当前猎物
		Fail        = 5,//失败
		GiveUp      = 6,//放弃（主动）
	}
}
