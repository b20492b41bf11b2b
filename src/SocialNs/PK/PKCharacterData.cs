using System;
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.SocialNs.PK
{
	/// <summary>
	/// A participant's actor as it stood when the duel saved it.
	/// </summary>
	[Serializable]
	public class PKCharacterData
	{
		public int lvl;
		public AdditiveScene scene;
		public Vector3 pos;
		public Vector3 rot;
	}
}
