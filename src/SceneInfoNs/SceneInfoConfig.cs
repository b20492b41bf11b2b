using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.SceneInfoNs
{
	/// <summary>
	/// The scene-info data of the kinds SceneInfoType names.
	/// </summary>
	public class SceneInfoConfig : ScriptableObject
	{
		public List<SceneDramaData> sceneDramaDatas;
		public List<SceneAreaData> sceneAreaDatas;

		public void Foreach(Action<SceneInfoData> action)
		{
			foreach (var data in sceneDramaDatas)
			{
				action(data);
			}
			foreach (var data in sceneAreaDatas)
			{
				action(data);
			}
		}
	}
}
