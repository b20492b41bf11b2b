/*
 * Names the relationship stages None, Lover, Propose and Marriage, valued 0 to 3. A default field
 * is None.
 */
using AiCommand;
using Cyrivan;
using Cyrivan.EffectNs;
using Cyrivan.TimeNs;
using Cyrivan.AnimNs;
using Cyrivan.ItemSystem;
using Cyrivan.MessageNs;
using Cyrivan.PlayerNs;
using Cyrivan.DramaNs;
using Cyrivan.Operate;

namespace Cyrivan.SocialNs.MarriageNs
{
	public enum MarriageState
	{
		None,
		Lover,
		Propose,
		Marriage,
	}
}
