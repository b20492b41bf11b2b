using UnityEngine;

namespace Cyrivan.ScreenFxNs
{
	/// <summary>
	/// The fx ids of the screen effects.
	/// </summary>
	public class ScreenEffectScriptableObject : ScriptableObject
	{
		public int rainDropId;
		public int shitSplillId;
	}
}
