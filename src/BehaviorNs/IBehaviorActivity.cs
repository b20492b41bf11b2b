/*
 * Extends IBehaviorAgent with a festival state and a check of whether a character id has joined.
 */
using UnityEngine;
using Cyrivan.FestivalNs;

namespace Cyrivan.BehaviorNs
{
	/// <summary>
	/// 活动接口
	/// </summary>
	public interface IBehaviorActivity : IBehaviorAgent
	{
		FestivalState State { get; }

		bool IsCharacterJoin(int id);
	}
}
