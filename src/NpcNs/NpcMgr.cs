/*
 * Fills an id-to-Npc map from the NpcProtoData rows when the module initializes, and GetNpc reads
 * from that map, so a lookup before init finds nothing.
 */
using System.Collections.Generic;
using Cyrivan.FrameworkNs;

namespace Cyrivan.NpcNs
{
	/// <summary>
	/// The NPCs of the npc table, by id.
	/// </summary>
	public class NpcMgr : Module<NpcMgr>
	{
		private readonly Dictionary<int, Npc> npcs = new Dictionary<int, Npc>();

		protected override void OnInit()
		{
			var rows = CreateConfigReader<NpcProtoData>("NpcProtoData");
			for (int i = 0; i < rows.Count; i++)
			{
				// Assignment through the indexer means a repeated id keeps only the last row's
				// Npc.
				npcs[rows[i].id] = new Npc(rows[i]);
			}
		}

		public Npc GetNpc(int id)
		{
			Npc npc;
			// TryGetValue leaves npc null when the id is not in the map.
			npcs.TryGetValue(id, out npc);
			return npc;
		}
	}
}
