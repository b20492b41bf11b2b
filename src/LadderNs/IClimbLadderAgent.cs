using System;
using UnityEngine;

namespace Cyrivan.LadderNs
{
	// 提供触发爬梯对象的组件与攀爬系统之间的协议
	public interface IClimbLadderAgent
	{
		// 通知执行体，可以开始爬梯
		bool CanClimb();
		// 设置坐标，传的比较具体，与的模板(NetSimulate, AnimSimulate, 具体某个位移模式)无关
		void SetTrans(Vector3 pos, Vector3 rot);
		// 开始爬梯
		void StartClimb();
		// 结束爬梯
		void EndClimb();
		/// <summary>
		/// The agent's Animator; this interface gives no other access to its animation.
		/// </summary>
		Animator GetAnimator();
		// 当爬梯完成后，通知爬梯的组件
		event Action agentEndClimb;
	}
}
