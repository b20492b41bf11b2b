/*
 * Lists the phases of a birthday party: Inactive, Start, End and Finish. Their implicit values run
 * 0 to 3, so a default-initialised field reads as Inactive.
 */
using AiCommand;
using HumanAnimation;
using Cyrivan;
using Cyrivan.Model;
using Cyrivan.Effect;
using Cyrivan.EffectNs;
using Cyrivan.TimeNs;
using Cyrivan.Operate;
using Cyrivan.AnimNs;
using Cyrivan.ItemSystem;
using System;
using Cyrivan.PlayerNs;
using Cyrivan.SocialNs.PartyNs;
using OutlandPassage;
using Byte = System.Byte;

namespace Cyrivan.SocialNs.BirthdayPartyNs
{
	public enum BirthDayState
	{
		Inactive,
		Start,
		End,
		Finish
	}
}
