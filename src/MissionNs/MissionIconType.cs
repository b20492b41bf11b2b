namespace Cyrivan.MissionNs
{
	public enum MissionIconType
	{
        None = -1,
        SideReceive = 0,	            // 支线任务可接取
		MainReceive,		            // 主线任务可接取

		SideRunning,		            // 支线任务进行中
		MainRunning,		            // 主线任务进行中

		SideSubmit,		                // 支线任务可提交
		MainSubmit,		                // 主线任务可提交

		EventTalk,			            // 剧情对话

        /// <summary>
        /// Other* are 7 to 9 here but 56 to 58 in MapIcon, so map between them by name.
        /// </summary>
        OtherReceive,                   // 通讯任务可接取

        OtherRunning,                   // 通讯任务进行中

        OtherSubmit,                    // 通讯任务可提交
    }
}
