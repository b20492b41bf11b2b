/*
 * Declares GuildRankingRewardData, a serializable class with no members, in GuildRanking.
 */
using System;

namespace Cyrivan.GuildRanking
{
	[Serializable]
	public class GuildRankingRewardData
	{
	}
}
