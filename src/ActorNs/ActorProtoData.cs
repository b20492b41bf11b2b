using System;
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.ActorNs
{
	/// <summary>
	/// One row of the "Actor" table: an actor that exists from the start, where it stands, its
	/// attributes, move speeds and the length of its one-off animations.
	/// </summary>
	[Serializable]
	public class ActorProtoData
	{
		public int id;
		public string name;
		public int level;
		public AdditiveScene scene;
		public Vector3 pos;
		public Vector3 rot;
		public float walkSpeed;
		public float runSpeed;
		public float runFastSpeed;
		public ActorAttrValue[] attrs;
		public ActorAnimLength[] anims;
	}

	[Serializable]
	public struct ActorAttrValue
	{
		public ActorAttrType type;
		public float value;
	}

	[Serializable]
	public struct ActorAnimLength
	{
		public string name;
		public float length;
	}
}
