using UnityEngine;

namespace Cyrivan.FxNs
{
	/// <summary>
	/// One created effect: its object once the prefab has loaded.
	/// </summary>
	public class Handle
	{
		public GameObject Effect { get; internal set; }

		internal bool Destroyed { get; set; }
	}
}
