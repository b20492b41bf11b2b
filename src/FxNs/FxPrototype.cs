using System;

namespace Cyrivan.FxNs
{
	/// <summary>
	/// A row of the FxPrototype table: an effect id and its prefab in the "fx" bundle.
	/// </summary>
	[Serializable]
	public class FxPrototype
	{
		public int id;
		public string path;
	}
}
