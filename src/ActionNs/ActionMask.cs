namespace Cyrivan.ActionNs
{
	/// <summary>
	/// Single bits on a ulong, so up to 64 flags; combine with |.
	/// </summary>
	public enum ActionMask : ulong
	{
        Empty = 0,//无任何动作
        MoveStuck = 1,//移动卡住
        MoveFailed = 1 << 1,//移动失败
        JumpUp = 1 << 2,//空中状态
        CanBlock = 1 << 3,//可抵挡状态
        DodgeAgain = 1 << 4,//可连续闪避
    }
}
