/*
 * Serializable animation name with a duration and a delay, both floats.
 */
using System;

namespace Cyrivan
{
	[Serializable]
	public struct OperateAnimationData
	{
		public string animation;

		public float durationTime;

		public float takeEffectDelay;
	}
}
