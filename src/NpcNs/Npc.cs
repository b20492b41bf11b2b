namespace Cyrivan.NpcNs
{
	/// <summary>
	/// An NPC of the world, made from its row of the npc table.
	/// </summary>
	public class Npc
	{
		private readonly NpcProtoData proto;

		public Npc(NpcProtoData proto)
		{
			this.proto = proto;
		}

		public int id
		{
			get { return proto.id; }
		}

		/// <summary>
		/// Only Month and Day are meant; the year is the calendar's first.
		/// </summary>
		public GameDateTime Birthday
		{
			get { return new GameDateTime(1, proto.birthMonth, proto.birthDay, 0, 0); }
		}

		public bool HasBirthday()
		{
			return proto.birthMonth > 0;
		}
	}
}
