/*
 * Extra scene info source that passes each of its SceneInfoData entries to a callback.
 */
using System;

namespace Cyrivan.SceneInfoNs
{
	public interface ISceneInfoExtendConfig
	{
		void Foreach(Action<SceneInfoData> action);
	}
}
