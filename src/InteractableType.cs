namespace Cyrivan
{
	/// <summary>
	/// Values 0–3 follow declaration order; reordering changes the number behind each name.
	/// </summary>
	public enum InteractableType
	{
		//可以交互多次：即使完成了任务也能与其交互
		//用于：实时交谈的NPC
		Normal,
		//操作后隐藏：交互完成任务后会被禁用或销毁
		//用于：玩家需要隐藏的奖票、“捉迷藏”玩法中的前期交互
		HidenSeek,
		//可能的交互类型：只交互一次，后续交互不会被看到
		//故事NPC后续操作也算内容的一部分
		//用于：探险NPC、教学NPC、剧情路人NPC等
		Test1,
		//可能的交互类型：只交互一次，后续交互会被看到
		//后续操作是剧情的一部分
		//用于：剧情交谈的NPC
		Test2
	}
}
