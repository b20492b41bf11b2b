/*
 * Keeps the player's home state and saves it with the game. Loading waits for HomeSetting and then
 * HomeCombineSettings, then builds one RoomRegionContainer per configured room. Save data names
 * rooms only by id, so Deserialize needs those rooms built first. Serialize writes the name, the
 * seen material ids, then each room's id followed by its regions in order, and Deserialize reads
 * the same sequence back.
 */
using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The player's home: its name, the restyling materials seen, its rooms, built from HomeSetting,
	/// and the units placed in them, saved with the game.
	/// </summary>
	public class HomeModule : ArchivableModule<HomeModule>
	{
		private readonly List<RoomRegionContainer> rooms = new List<RoomRegionContainer>();

		// The restyling materials the player has looked at.
		private readonly HashSet<int> seenCustomMaterials = new HashSet<int>();

		public string HomeName { get; set; } = string.Empty;

		/// <summary>
		/// The home's upgrade slots, from the UnitGroup table.
		/// </summary>
		public ConfigReader<UnitGroup> UpgradeGroups { get; private set; }

		protected override void OnInit()
		{
			UpgradeGroups = CreateConfigReader<UnitGroup>("UnitGroup");
		}

		protected override IEnumerator GetLoadCoroutine()
		{
			yield return HomeSetting.LoadAsync();
			yield return HomeCombineSettings.LoadAsync();
			// Runs only after HomeSetting.LoadAsync has finished and set Instance, because the
			// yield above waits for it.
			foreach (HomeSetting.RoomSetting room in HomeSetting.Instance.rooms)
			{
				rooms.Add(new RoomRegionContainer(room));
			}
		}

		public RoomRegionContainer GetRoom(int id)
		{
			return rooms.Find(room => room.id == id);
		}

		public UnitGroup GetUpgradeGroup(int itemId)
		{
			for (int i = 0; i < UpgradeGroups.Count; i++)
			{
				// A group counts as holding the item when GetLevel gives zero or more; the first
				// such group in table order is returned.
				if (UpgradeGroups[i].GetLevel(itemId) >= 0)
				{
					return UpgradeGroups[i];
				}
			}
			return null;
		}

		public bool IsCustomMaterialNew(int material)
		{
			return !seenCustomMaterials.Contains(material);
		}

		public void SetCustomMaterialSeen(int material)
		{
			seenCustomMaterials.Add(material);
		}

		protected override void Serialize(SafeWriter w)
		{
			w.WriteString(HomeName);
			w.WriteInt32(seenCustomMaterials.Count);
			foreach (int material in seenCustomMaterials)
			{
				w.WriteInt32(material);
			}
			w.WriteInt32(rooms.Count);
			foreach (RoomRegionContainer room in rooms)
			{
				w.WriteInt32(room.id);
				// The region count is not written, so reading relies on the room having the same
				// regions, in the same order, as the current HomeSetting.
				foreach (Region region in room.regions)
				{
					region.Serialize(w);
				}
			}
		}

		protected override void Deserialize(SafeReader r)
		{
			HomeName = r.ReadString();
			int seen = r.ReadInt32();
			for (int i = 0; i < seen; i++)
			{
				// Adds to the existing set, so materials already marked seen stay marked.
				seenCustomMaterials.Add(r.ReadInt32());
			}
			int count = r.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				RoomRegionContainer room = GetRoom(r.ReadInt32());
				foreach (Region region in room.regions)
				{
					region.Deserialize(r);
				}
			}
		}
	}
}
