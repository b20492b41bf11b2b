namespace Cyrivan.InteractionNs
{
	/// <summary>
	/// Values fall in bands: 0 to 18 general, 256 to 266 EG_, 1000 to 1004 custom, 100000000 up
	/// ridable.
	/// </summary>
	public enum ChoiceType
	{
		None = -1,						// 无
		Leave = 0,						// 结束对话
		Talk,							// 聊天(现在用来打开商店使用)
		Gift,							// 送礼
		BranchMissionSubmit,			// 支线任务提交
		MainMissionSubmit,				// 主线任务提交
		Research,						// 研究，现在作为【重置熟练度】带图标
		PK,								// 皮影PK
		Play,							// 约会 播放动画(倒数第三个选项)
		Date,							// 约会 进行剧情(倒数第二个选项)
		CancelPlay,						// 约会 取消约会(倒数第三个选项)
		CancelDate,						// 约会 取消约会(倒数第二个选项)
		Interaction,					// interaction
		Photo,							// 照片(允许送礼、使用通灵仪才会生成)
		BranchMissionReceive,			// 支线任务接取
		MainMissionReceive,				// 主线任务接取
		ResetProficiencyPoint,			// 重置熟练度
		AnimalCardFight,                // 小动物卡片对战
		OpenStore,                      // 直接打开商店
		InquiryCooking,                 // 询问烹饪相关信息
		EG_None = 256,					// 无
		EG_Chat,						// 闲聊
		EG_Stop,						// 住口，不要
		EG_Parise,						// 夸
		EG_CasualTalk,					// 随便聊
		EG_AskWork,						// 问工作
		EG_AskLike,						// 选择喜欢
		EG_Eat,							// 投食
		EG_HandInHand,					// 牵手
		EG_Waist,						// 唤醒腰
		EG_Sleep,						// 哄睡
		CustomType1 = 1000,				// 服务器任务结束，弹出来让不让再做
		/// <summary>
		/// CustomStart and CustomEnd alias the first and last custom values, so CustomStart &lt;= v
		/// &amp;&amp; v &lt;= CustomEnd spans all five.
		/// </summary>
		CustomStart = CustomType1,
		CustomType2 = 1001,				//	接取，玩家可以选择放弃
		CustomType3 = 1002,				//	提交，
		CustomType4 = 1003,				//	只提交
		CustomType5 = 1004,				//	只接受
		CustomEnd = CustomType5,
		RidableStay = 100000000,		//	坐骑停驻
		RidableHome = 100000001,		//	坐骑召回
		RidableFollow = 100000002,		//	坐骑跟随
    }
}
