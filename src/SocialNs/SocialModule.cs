/*
 * Tracks, for each NPC id from the NpcProtoData table, the player's favor, a flag mask and the
 * NPC's stage with the player and with another NPC, plus the party state and the ids already
 * invited. Each Can* check tests its conditions in a fixed priority order, reports the first
 * failure through its out reason, and returns true only when reason is None. The *Random checks
 * roll against the favor level row that GetLevel picks from SocialLevelData. Serialize and
 * Deserialize write and read the same field order.
 */
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.NpcNs;
using Cyrivan.SocialNs.MarriageNs;
using Cyrivan.SocialNs.PartyNs;
using UnityEngine;

namespace Cyrivan.SocialNs
{
	/// <summary>
	/// The player's relation with each NPC: favor, the stage of love with the player, the NPC's
	/// bond with another NPC, masks and the party invitations; it starts from the npc table and is
	/// saved with the game. The Can* checks give the reason of a refusal.
	/// </summary>
	public class SocialModule : ArchivableModule<SocialModule>
	{
		/// <summary>
		/// Per-NPC mutable state: only favor and otherMarriage come from the table, while mask and
		/// marriage start at their default values.
		/// </summary>
		private class NpcSocial
		{
			public int favor;
			public SocialMask mask;
			public MarriageState marriage;
			public MarriageState otherMarriage;
		}

		/// <summary>
		/// Keyed by NPC id; the Can* methods index it directly, so an id that is not in the table
		/// throws KeyNotFoundException.
		/// </summary>
		private readonly Dictionary<int, NpcSocial> npcs = new Dictionary<int, NpcSocial>();
		/// <summary>
		/// Ids of the NPCs invited to the current party; CanInviteNpc refuses an id that is already
		/// here.
		/// </summary>
		private readonly HashSet<int> invited = new HashSet<int>();
		/// <summary>
		/// Holds the enum's default value until a save is loaded.
		/// </summary>
		private PartyState partyState;
		/// <summary>
		/// The favor-range rows for each social type, searched in order by GetLevel.
		/// </summary>
		private ConfigReader<SocialLevelData> levels;

		protected override void OnInit()
		{
			levels = CreateConfigReader<SocialLevelData>("SocialLevelData");
			var rows = CreateConfigReader<NpcProtoData>("NpcProtoData");
			for (int i = 0; i < rows.Count; i++)
			{
				// A repeated id keeps only the last row's favor and otherMarriage.
				npcs[rows[i].id] = new NpcSocial { favor = rows[i].favor, otherMarriage = rows[i].otherMarriage };
			}
		}

		/// <summary>
		/// Checks run in this order: the NPC's own stage with the player, its stage with another
		/// NPC, the breakup and divorce flags, any existing partner of the player, and finally
		/// whether the favor level allows confession. For example, an NPC that is already Lover
		/// with the player gives Confession_Lover_Self before any later check runs.
		/// </summary>
		public bool CanConfession(int npcId, out SocialFailType reason)
		{
			NpcSocial npc = npcs[npcId];
			if (npc.marriage == MarriageState.Marriage)
			{
				reason = SocialFailType.Confession_Marriage_Self;
			}
			else if (npc.marriage == MarriageState.Propose)
			{
				reason = SocialFailType.Confession_Propose_Self;
			}
			else if (npc.marriage == MarriageState.Lover)
			{
				reason = SocialFailType.Confession_Lover_Self;
			}
			else if (npc.otherMarriage == MarriageState.Marriage)
			{
				reason = SocialFailType.Confession_Marriage_Other;
			}
			else if (npc.otherMarriage == MarriageState.Propose)
			{
				reason = SocialFailType.Confession_Propose_Other;
			}
			else if ((npc.mask & SocialMask.Breakup) != 0)
			{
				reason = SocialFailType.Confession_Breakup;
			}
			else if ((npc.mask & SocialMask.Divorce) != 0)
			{
				reason = SocialFailType.Confession_Divorce;
			}
			else if (HasLover())
			{
				reason = SocialFailType.Confession_Lover_Exist;
			}
			else if ((GetLevel(npc).action & SocialAction.Confession) == 0)
			{
				reason = SocialFailType.Confession_Favor_No_Match;
			}
			else
			{
				reason = SocialFailType.None;
			}
			return reason == SocialFailType.None;
		}

		/// <summary>
		/// Runs no state checks of its own and only rolls the level's confessionProbability, so a
		/// caller that needs both must also call CanConfession.
		/// </summary>
		public bool CanConfessionRandom(int npcId, out SocialFailType reason)
		{
			NpcSocial npc = npcs[npcId];
			SocialLevelData level = GetLevel(npc);
			reason = Roll(level, npc.favor, level.confessionProbability) ? SocialFailType.None : SocialFailType.Confession_Random;
			return reason == SocialFailType.None;
		}

		/// <summary>
		/// Uses the same priority idea as CanConfession but without the breakup, divorce and
		/// existing-partner checks, and an NPC that is Lover with the player is not refused here.
		/// </summary>
		public bool CanPropose(int npcId, out SocialFailType reason)
		{
			NpcSocial npc = npcs[npcId];
			if (npc.marriage == MarriageState.Marriage)
			{
				reason = SocialFailType.Propose_Marriage_Self;
			}
			else if (npc.marriage == MarriageState.Propose)
			{
				reason = SocialFailType.Propose_Self;
			}
			else if (npc.otherMarriage == MarriageState.Marriage)
			{
				reason = SocialFailType.Propose_Marriage_Other;
			}
			else if (npc.otherMarriage == MarriageState.Propose)
			{
				reason = SocialFailType.Propose_Other;
			}
			else if ((GetLevel(npc).action & SocialAction.Propose) == 0)
			{
				reason = SocialFailType.Propose_Favor_No_Match;
			}
			else
			{
				reason = SocialFailType.None;
			}
			return reason == SocialFailType.None;
		}

		public bool CanProposeRandom(int npcId, out SocialFailType reason)
		{
			NpcSocial npc = npcs[npcId];
			SocialLevelData level = GetLevel(npc);
			reason = Roll(level, npc.favor, level.proposeProbability) ? SocialFailType.None : SocialFailType.Propose_Random;
			return reason == SocialFailType.None;
		}

		/// <summary>
		/// Allowed only while the NPC is Lover or Propose with the player.
		/// </summary>
		public bool CanBreakup(int npcId, out SocialFailType reason)
		{
			MarriageState marriage = npcs[npcId].marriage;
			reason = marriage == MarriageState.Lover || marriage == MarriageState.Propose ? SocialFailType.None : SocialFailType.Breakup_Not_Lover;
			return reason == SocialFailType.None;
		}

		public bool CanDivorce(int npcId, out SocialFailType reason)
		{
			reason = npcs[npcId].marriage == MarriageState.Marriage ? SocialFailType.None : SocialFailType.Divorce_Not_Marriage;
			return reason == SocialFailType.None;
		}

		/// <summary>
		/// Succeeds only when the Jealous flag is set in the NPC's mask.
		/// </summary>
		public bool CanEngagementReconcile(int npcId, out SocialFailType reason)
		{
			reason = (npcs[npcId].mask & SocialMask.Jealous) != 0 ? SocialFailType.None : SocialFailType.Jealous_Not_Jealous;
			return reason == SocialFailType.None;
		}

		/// <summary>
		/// Any party state other than Wait, End and Finish counts as open, and in that case only a
		/// repeat invitation is refused.
		/// </summary>
		public bool CanInviteNpc(int npcId, out SocialFailType reason)
		{
			if (partyState == PartyState.Wait)
			{
				reason = SocialFailType.InviteParty_Not_Active;
			}
			else if (partyState == PartyState.End || partyState == PartyState.Finish)
			{
				reason = SocialFailType.InviteParty_Already_Finish;
			}
			else if (invited.Contains(npcId))
			{
				reason = SocialFailType.InviteParty_Already_Exists;
			}
			else
			{
				reason = SocialFailType.None;
			}
			return reason == SocialFailType.None;
		}

		public bool CanInviteNpcRandom(int npcId, out SocialFailType reason)
		{
			// A flat roll with no favor interpolation, unlike Roll. The empty fallback level has
			// partyProbability 0, and Random.value is never below 0, so this always fails for an
			// NPC with no matching level.
			reason = Random.value < GetLevel(npcs[npcId]).partyProbability ? SocialFailType.None : SocialFailType.InviteParty_Not_Accept;
			return reason == SocialFailType.None;
		}

		/// <summary>
		/// True when any NPC's marriage state with the player is something other than None.
		/// </summary>
		private bool HasLover()
		{
			foreach (NpcSocial npc in npcs.Values)
			{
				if (npc.marriage != MarriageState.None)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// The level row of the NPC's social type whose favor range holds the NPC's favor; none
		/// found gives an empty row, which allows no action.
		/// </summary>
		private SocialLevelData GetLevel(NpcSocial npc)
		{
			// Marriage maps to Mate, None maps to Normal, and every other stage, such as Lover or
			// Propose, maps to Lover.
			SocialType type = npc.marriage == MarriageState.Marriage ? SocialType.Mate : npc.marriage == MarriageState.None ? SocialType.Normal : SocialType.Lover;
			for (int i = 0; i < levels.Count; i++)
			{
				SocialLevelData level = levels[i];
				// Both ends of the range are inclusive, and the first matching row wins.
				if (level.type == type && npc.favor >= level.range.x && npc.favor <= level.range.y)
				{
					return level;
				}
			}
			// Its range and probabilities are default as well, so Roll gets a span of 0 and t of 0
			// for it.
			return new SocialLevelData { level = SocialLevel.None };
		}

		/// <summary>
		/// The chance runs from probability.x at the bottom of the level's favor range to
		/// probability.y at its top.
		/// </summary>
		private static bool Roll(SocialLevelData level, int favor, Vector2 probability)
		{
			// Example: with range 20..60 and favor 30, t = 10/40 = 0.25, and probability (0.2,
			// 0.6) then gives a 0.3 chance.
			int span = level.range.y - level.range.x;
			// A zero-width range falls back to probability.x, and the cast to float keeps the
			// division from being integer division.
			float t = span > 0 ? (favor - level.range.x) / (float)span : 0f;
			return Random.value < Mathf.Lerp(probability.x, probability.y, t);
		}

		/// <summary>
		/// Layout: the NPC count, then id, favor, mask, marriage and otherMarriage for each NPC,
		/// then the party state, the invited count and the invited ids. Deserialize must read in
		/// exactly this order.
		/// </summary>
		protected override void Serialize(SafeWriter w)
		{
			w.WriteInt32(npcs.Count);
			foreach (var pair in npcs)
			{
				w.WriteInt32(pair.Key);
				w.WriteInt32(pair.Value.favor);
				w.WriteInt32((int)pair.Value.mask);
				w.WriteInt32((int)pair.Value.marriage);
				w.WriteInt32((int)pair.Value.otherMarriage);
			}
			w.WriteInt32((int)partyState);
			w.WriteInt32(invited.Count);
			foreach (int id in invited)
			{
				w.WriteInt32(id);
			}
		}

		protected override void Deserialize(SafeReader r)
		{
			// NPC entries overwrite or add to the map that OnInit built instead of replacing it,
			// so NPCs absent from the save keep whatever values they already hold.
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				int id = r.ReadInt32();
				// The object initializer reads its four values in the order written, which matches
				// the write order.
				npcs[id] = new NpcSocial
				{
					favor = r.ReadInt32(),
					mask = (SocialMask)r.ReadInt32(),
					marriage = (MarriageState)r.ReadInt32(),
					otherMarriage = (MarriageState)r.ReadInt32(),
				};
			}
			partyState = (PartyState)r.ReadInt32();
			// Unlike npcs, the invited set is cleared first, so afterwards it holds only the saved
			// ids.
			invited.Clear();
			count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				invited.Add(r.ReadInt32());
			}
		}
	}
}
