using System;
using UnityEngine;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// A config asset of one extra kind of scene info, loaded by SceneInfoMgr beside SceneInfoConfig.
	/// </summary>
	public abstract class SceneInfoExtendConfig : ScriptableObject, ISceneInfoExtendConfig
	{
		public abstract void Foreach(Action<SceneInfoData> action);
	}
}
