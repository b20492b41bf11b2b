using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// A scene object whose data is exported to the scene-info configs. At run time it meets the
	/// instance registered under its name.
	/// </summary>
	public abstract class SceneInfo : MonoBehaviour
	{
		/// <summary>
		/// An object that no config holds registers its own data; its points are already in the
		/// world, so the placement is none.
		/// </summary>
		protected virtual void Start()
		{
			if (null == Module<SceneInfoMgr>.Self.GetInfoByName<SceneInfoInst>(name))
			{
				AddRunTimeInfo(GetSceneInfoData(Vector3.zero, Vector3.zero));
			}
		}

		public abstract SceneInfoData GetSceneInfoData(Vector3 worldPos, Vector3 worldRot);

		protected void SetSceneInfo(SceneInfoData sceneInfoData)
		{
			sceneInfoData.name = name;
		}

		protected abstract void AddRunTimeInfo(SceneInfoData sceneInfoData);

		public abstract SceneInfoType GetSceneInfoType();
	}
}
