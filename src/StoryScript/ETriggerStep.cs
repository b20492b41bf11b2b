using UnityEngine;

namespace Cyrivan.StoryScript
{
	public enum ETriggerStep
	{
		EventListenning = 0,	//等待条件满足
		Comparing,				//等待脚本运行请求
		ActionRunning,			//Action正在执行
		Finished,				//结束
		/// <summary>
		/// Max counts the steps (4) and is not a step itself.
		/// </summary>
		Max,
	}
}
