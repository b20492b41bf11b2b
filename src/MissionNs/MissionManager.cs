using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.MissionNs
{
	/// <summary>
	/// The state of every mission the player has met, by mission id, saved with the game. A mission
	/// not in the save is None.
	/// </summary>
	public class MissionManager : ArchivableModule<MissionManager>
	{
		private readonly Dictionary<int, MissionState> states = new Dictionary<int, MissionState>();

		protected override void Serialize(SafeWriter w)
		{
			w.WriteInt32(states.Count);
			foreach (var state in states)
			{
				w.WriteInt32(state.Key);
				w.WriteInt32((int)state.Value);
			}
		}

		protected override void Deserialize(SafeReader r)
		{
			states.Clear();
			var count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				var id = r.ReadInt32();
				states[id] = (MissionState)r.ReadInt32();
			}
		}

		/// <summary>
		/// True when every mission of the group is accomplished.
		/// </summary>
		public bool HasAccomplishedMissionAry(int[] missionIds)
		{
			return HasAll(missionIds, MissionState.Accomplished);
		}

		/// <summary>
		/// True when every mission of the group has failed.
		/// </summary>
		public bool HasFailedMissionAry(int[] missionIds)
		{
			return HasAll(missionIds, MissionState.Failed);
		}

		private bool HasAll(int[] missionIds, MissionState state)
		{
			foreach (var id in missionIds)
			{
				if (!states.TryGetValue(id, out var saved) || saved != state)
					return false;
			}
			return true;
		}
	}
}
