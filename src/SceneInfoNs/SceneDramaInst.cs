using System.Collections.Generic;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// The scene props of one drama object: a SceneDramaThing for each (dramaName, index) slot, made
	/// by whichever comes first, the drama asking for it or the prop arriving.
	/// </summary>
	public class SceneDramaInst : SceneInfoInst
	{
		private readonly Dictionary<(string, int), SceneDramaThing> things = new Dictionary<(string, int), SceneDramaThing>();

		public SceneDramaThing GetSceneDramaThing(string dramaName, int index)
		{
			SceneDramaThing thing;
			if (!things.TryGetValue((dramaName, index), out thing))
			{
				thing = new SceneDramaThing();
				things[(dramaName, index)] = thing;
			}
			return thing;
		}

		/// <summary>
		/// A null object (the prop destroyed) detaches it from its slot.
		/// </summary>
		public void SetSceneDramaObj(string dramaName, int index, SceneDramaObj obj)
		{
			GetSceneDramaThing(dramaName, index).SetSceneDramaObj(obj);
		}
	}
}
