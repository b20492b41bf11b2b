using System;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// The exported data of one scene-info object; its name is the name its run-time instance is
	/// registered under.
	/// </summary>
	[Serializable]
	public abstract class SceneInfoData
	{
		public string name;

		internal abstract SceneInfoInst CreateInst();
	}
}
