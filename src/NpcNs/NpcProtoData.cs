using System;
using Cyrivan.SocialNs.MarriageNs;

namespace Cyrivan.NpcNs
{
	/// <summary>
	/// One NPC of the npc table. birthMonth 0 means no birthday; favor and otherMarriage are the
	/// NPC's social state at the start of a new game (otherMarriage: with another NPC).
	/// </summary>
	[Serializable]
	public class NpcProtoData
	{
		public int id;
		public int birthMonth;
		public int birthDay;
		public int favor;
		public MarriageState otherMarriage;
	}
}
