/*
 * Serializable area data whose list of points is handed to the SceneAreaInst that CreateInst
 * builds from it.
 */
using System;
using System.Collections.Generic;

namespace Cyrivan.SceneInfoNs
{
	[Serializable]
	public class SceneAreaData : SceneInfoData
	{
		public List<PosRot> points;

		internal override SceneInfoInst CreateInst()
		{
			return new SceneAreaInst(this);
		}
	}
}
