using System.Collections;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan
{
	/// <summary>
	/// Holds the game-wide settings, loaded from the "global" bundle.
	/// </summary>
	public class GlobalModule : Module<GlobalModule>
	{
		public GlobalMisc GlobalMisc { get; private set; }

		protected override IEnumerator GetLoadCoroutine()
		{
			var operation = AssetMgr.CreateAssetProvider("global").LoadAssetAsync<GlobalMisc>("GlobalMisc");
			yield return operation;
			GlobalMisc = operation.GetAsset();
		}
	}
}
