/*
 * Drama entry data with no fields of its own; each call to CreateInst returns a new, empty
 * SceneDramaInst.
 */
using System;

namespace Cyrivan.SceneInfoNs
{
	[Serializable]
	public class SceneDramaData : SceneInfoData
	{
		internal override SceneInfoInst CreateInst()
		{
			return new SceneDramaInst();
		}
	}
}
