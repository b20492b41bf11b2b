using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.ActionNs
{
	/// <summary>
	/// Builds the data an actor's action starts with, one kind for each action type.
	/// </summary>
	public static class ActionData
	{
		/// <summary>
		/// The move ends once the actor is within stopDistance of pos. This actor walks straight, with
		/// no navigation, so turnTime, timeout and avoidObstacle are carried for it but not read.
		/// </summary>
		public static IData MovePos(MoveMode moveMode, Vector3 pos, float stopDistance, float turnTime, int timeout, bool faceMoveDir, bool avoidObstacle)
		{
			return new Move { moveMode = moveMode, pos = pos, stopDistance = stopDistance, faceMoveDir = faceMoveDir };
		}

		/// <summary>
		/// Turns to face dir at rotateSpeed radians a second, or at once. The actor has no body to
		/// lean or to turn in place, so lockMove and keepAnim are not read.
		/// </summary>
		public static IData RotateDir(Vector3 dir, bool immediately, bool lockMove, bool keepAnim, float rotateSpeed)
		{
			return new Rotate { dir = dir, immediately = immediately, rotateSpeed = rotateSpeed };
		}

		/// <summary>
		/// Puts the actor in the scene at pos and rot; there is no screen to fade here.
		/// </summary>
		public static IData Translate(AdditiveScene scene, Vector3 pos, Vector3 rot, bool fade)
		{
			return new Place { scene = scene, pos = pos, rot = rot };
		}

		public static IData PlayAnimation(string animName)
		{
			return new Anim { animName = animName };
		}

		public class Move : IData
		{
			public MoveMode moveMode;
			public Vector3 pos;
			public float stopDistance;
			public bool faceMoveDir;
		}

		public class Rotate : IData
		{
			public Vector3 dir;
			public bool immediately;
			public float rotateSpeed;
		}

		public class Place : IData
		{
			public AdditiveScene scene;
			public Vector3 pos;
			public Vector3 rot;
		}

		public class Anim : IData
		{
			public string animName;
		}
	}
}
