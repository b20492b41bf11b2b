/*
 * Serializable ladder data holding four poses; CreateInst makes a SceneLadderInst for it.
 */
using System;
using Cyrivan.SceneInfoNs;

namespace Cyrivan.LadderNs
{
	[Serializable]
	public class SceneLadderData : SceneInfoData
	{
		public PosRot topStartTrans;
		public PosRot bottomStartTrans;
		public PosRot topEndTrans;
		public PosRot bottomEndTrans;

		internal override SceneInfoInst CreateInst()
		{
			return new SceneLadderInst();
		}
	}
}
