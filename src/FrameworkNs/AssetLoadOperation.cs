using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// A coroutine yields this until the asset is loaded, then reads it with GetAsset.
	/// </summary>
	public class AssetLoadOperation<T> : CustomYieldInstruction where T : Object
	{
		private readonly AssetBundleRequest request;

		internal AssetLoadOperation(AssetBundleRequest request)
		{
			this.request = request;
		}

		public override bool keepWaiting
		{
			get { return request != null && !request.isDone; }
		}

		public T GetAsset()
		{
			return request == null ? null : request.asset as T;
		}
	}
}
