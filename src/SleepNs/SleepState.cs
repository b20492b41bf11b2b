/*
 * Names three kinds of sleep: normal, early and late. No timing thresholds are declared here.
 */
using AiCommand;
using HumanAnimation;
using Cyrivan;
using Cyrivan.Effect;
using Cyrivan.EffectNs;
using Cyrivan.ItemSystem;
using Cyrivan.Model;
using Cyrivan.ItemSystem.UIItemContainer;
using Cyrivan.Operate;
using Cyrivan.TimeNs;
using UnityEngine;

namespace Cyrivan.SleepNs
{
	public enum SleepState
	{
		NormalSleep,
		EarlySleep,
		LateSleep
	}
}
