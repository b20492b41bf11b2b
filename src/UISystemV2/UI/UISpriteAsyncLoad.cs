using System.Collections;
using Cyrivan.FrameworkNs;
using UnityEngine;
using UnityEngine.UI;

namespace Cyrivan.UISystemV2.UI
{
	/// <summary>
	/// Loads a sprite of the "uisprite" bundle into its Image without waiting for it.
	/// </summary>
	public class UISpriteAsyncLoad : MonoBehaviour
	{
		[SerializeField] private Image image;

		public void SetSprite(string path)
		{
			StartCoroutine(Load(path));
		}

		private IEnumerator Load(string path)
		{
			var operation = AssetMgr.CreateAssetProvider("uisprite").LoadAssetAsync<Sprite>(path);
			yield return operation;
			image.sprite = operation.GetAsset();
		}
	}
}
