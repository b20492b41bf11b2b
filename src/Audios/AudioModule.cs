using System.Collections;
using Cyrivan.FrameworkNs;

namespace Cyrivan.Audios
{
	/// <summary>
	/// Loads the sound event table from the "audio" bundle.
	/// </summary>
	public class AudioModule : Module<AudioModule>
	{
		protected override IEnumerator GetLoadCoroutine()
		{
			var operation = AssetMgr.CreateAssetProvider("audio").LoadAssetAsync<GlobalEventSetting>("GlobalEventSetting");
			yield return operation;
			GlobalEventSetting.Instance = operation.GetAsset();
		}
	}
}
