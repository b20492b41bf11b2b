using Cyrivan.FrameworkNs;

namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The player's home, saved with the game.
	/// </summary>
	public class HomeModule : ArchivableModule<HomeModule>
	{
		public string HomeName { get; set; } = string.Empty;

		protected override void Serialize(SafeWriter w)
		{
			w.WriteString(HomeName);
		}

		protected override void Deserialize(SafeReader r)
		{
			HomeName = r.ReadString();
		}
	}
}
