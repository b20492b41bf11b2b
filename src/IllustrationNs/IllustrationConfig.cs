using System;

namespace Cyrivan.IllustrationNs
{
	/// <summary>
	/// One entry of a catalogue and the state it is in.
	/// </summary>
	[Serializable]
	public class IllustrationConfig
	{
		public int id;
		public CatalogType catalog;
		public StateType state;
	}
}
