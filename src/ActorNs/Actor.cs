using System;
using System.Collections.Generic;
using System.Linq;
using Cyrivan.ActionNs;
using Cyrivan.FactionNs;
using Cyrivan.FrameworkNs;
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.ActorNs
{
	/// <summary>
	/// A character of the game world: where it stands in which scene, its level and attributes, and
	/// the actions it runs, one of each ActionType at a time, stepped each frame by ActorMgr.
	/// </summary>
	public class Actor
	{
		private readonly string actorName;
		private readonly ActorProtoData proto;
		private int level;
		private AdditiveScene scene;
		private Vector3 pos;
		private Vector3 rot;
		private readonly float[] attrs = new float[(int)ActorAttrType.Max];
		// Another actor's attributes, read in place of this one's while lent.
		private float[] tempAttrs;
		private readonly float[] runTimeAttrs = new float[Enum.GetValues(typeof(ActorRunTimeAttrType)).Length];
		private readonly Dictionary<ActionType, IData> actions = new Dictionary<ActionType, IData>();
		private float animTime;
		private Faction faction;
		private readonly HashSet<Locker> invincibleRequests = new HashSet<Locker>();
		private readonly List<int> buffs = new List<int>();
		private int bubbleId;
		private float bubbleTime;

		/// <summary>
		/// Set by the ride that carries the actor; RideModule sets it down.
		/// </summary>
		public bool isRiding;

		/// <summary>
		/// Each run-time attribute starts full, at the attribute of its name plus "Max".
		/// </summary>
		internal Actor(ActorProtoData proto)
		{
			this.proto = proto;
			actorName = proto.name;
			level = proto.level;
			scene = proto.scene;
			pos = proto.pos;
			rot = proto.rot;
			foreach (var attr in proto.attrs)
			{
				attrs[(int)attr.type] = attr.value;
			}
			foreach (ActorRunTimeAttrType type in Enum.GetValues(typeof(ActorRunTimeAttrType)))
			{
				runTimeAttrs[(int)type] = attrs[(int)Enum.Parse(typeof(ActorAttrType), type + "Max")];
			}
		}

		public string ActorName
		{
			get { return actorName; }
		}

		public AdditiveScene Scene
		{
			get { return scene; }
		}

		public Vector3 GamePos
		{
			get { return pos; }
		}

		/// <summary>
		/// Euler angles in degrees.
		/// </summary>
		public Vector3 GameRot
		{
			get { return rot; }
		}

		public int GetLevel()
		{
			return level;
		}

		public void SetLevel(int level)
		{
			this.level = level;
		}

		public float GetAttr(ActorRunTimeAttrType type)
		{
			return runTimeAttrs[(int)type];
		}

		public void SetAttr(ActorRunTimeAttrType type, float value)
		{
			runTimeAttrs[(int)type] = value;
		}

		public float GetAttr(ActorAttrType type)
		{
			return (tempAttrs ?? attrs)[(int)type];
		}

		/// <summary>
		/// Until RemoveTempAttr, the attributes read are those of the actor with this id; the
		/// run-time attributes stay this actor's own.
		/// </summary>
		public void ApplyTempAttr(int actorId)
		{
			tempAttrs = (float[])Module<ActorMgr>.Self.GetActor(actorId).attrs.Clone();
		}

		public void RemoveTempAttr()
		{
			tempAttrs = null;
		}

		public void SetFaction(Faction faction)
		{
			this.faction = faction;
		}

		/// <summary>
		/// The actor is invincible while any locker added here has not been removed.
		/// </summary>
		public void AddInvincibleRequest(Locker locker)
		{
			invincibleRequests.Add(locker);
		}

		public void RemoveInvincibleRequest(Locker locker)
		{
			invincibleRequests.Remove(locker);
		}

		/// <summary>
		/// The bubble (a text id) shows for bubbleTime seconds, or until HideBubble.
		/// </summary>
		public void ShowBubble(int bubbleId, float bubbleTime)
		{
			this.bubbleId = bubbleId;
			this.bubbleTime = bubbleTime;
		}

		public void HideBubble()
		{
			bubbleTime = 0f;
		}

		public void AddBuff(int buffId)
		{
			buffs.Add(buffId);
		}

		public void RemoveBuff(int buffId)
		{
			buffs.Remove(buffId);
		}

		/// <summary>
		/// Starts the action, in place of a running one of the same type. Move, Rotate, Translate
		/// and AnimOnce are the actions an actor runs; any other type is refused.
		/// </summary>
		public bool TryDoAction(ActionType type, IData data)
		{
			switch (type)
			{
				case ActionType.Move:
				case ActionType.Rotate:
				case ActionType.Translate:
					actions[type] = data;
					return true;
				case ActionType.AnimOnce:
					actions[type] = data;
					animTime = proto.anims.FirstOrDefault(a => a.name == ((ActionData.Anim)data).animName).length;
					return true;
			}
			return false;
		}

		/// <summary>
		/// An action stops where it is, so immediately changes nothing here.
		/// </summary>
		public void StopAction(ActionType type, bool immediately)
		{
			actions.Remove(type);
		}

		public void StopActionAll(bool immediately, bool includeAnim)
		{
			actions.Clear();
		}

		public bool IsActionRunning(ActionType type)
		{
			return actions.ContainsKey(type);
		}

		public bool IsAnimPlaying(string animName)
		{
			IData data;
			return actions.TryGetValue(ActionType.AnimOnce, out data) && ((ActionData.Anim)data).animName == animName;
		}

		/// <summary>
		/// One frame of every running action; an action that is done leaves the running ones.
		/// </summary>
		internal void Update(float deltaTime)
		{
			if (bubbleTime > 0f)
			{
				bubbleTime -= deltaTime;
			}
			foreach (var kv in actions.ToArray())
			{
				bool done;
				switch (kv.Key)
				{
					case ActionType.Move:
						done = UpdateMove((ActionData.Move)kv.Value, deltaTime);
						break;
					case ActionType.Rotate:
						done = UpdateRotate((ActionData.Rotate)kv.Value, deltaTime);
						break;
					case ActionType.Translate:
						var place = (ActionData.Place)kv.Value;
						scene = place.scene;
						pos = place.pos;
						rot = place.rot;
						done = true;
						break;
					default:
						animTime -= deltaTime;
						done = animTime <= 0f;
						break;
				}
				if (done)
				{
					actions.Remove(kv.Key);
				}
			}
		}

		private bool UpdateMove(ActionData.Move move, float deltaTime)
		{
			Vector3 offset = move.pos - pos;
			float distance = offset.magnitude;
			if (distance <= move.stopDistance)
			{
				return true;
			}
			float speed = move.moveMode == MoveMode.Walk ? proto.walkSpeed : move.moveMode == MoveMode.RunFast ? proto.runFastSpeed : proto.runSpeed;
			pos += offset / distance * Mathf.Min(speed * deltaTime, distance);
			if (move.faceMoveDir)
			{
				rot = new Vector3(rot.x, Yaw(offset), rot.z);
			}
			return (move.pos - pos).magnitude <= move.stopDistance;
		}

		private bool UpdateRotate(ActionData.Rotate rotate, float deltaTime)
		{
			float target = Yaw(rotate.dir);
			float delta = ((target - rot.y) % 360f + 540f) % 360f - 180f;
			float step = rotate.rotateSpeed * Mathf.Rad2Deg * deltaTime;
			if (rotate.immediately || Mathf.Abs(delta) <= step)
			{
				rot = new Vector3(rot.x, target, rot.z);
				return true;
			}
			rot = new Vector3(rot.x, (rot.y + Mathf.Clamp(delta, -step, step) + 360f) % 360f, rot.z);
			return false;
		}

		// The y angle that faces dir: 0 along +z, 90 along +x.
		private static float Yaw(Vector3 dir)
		{
			return (Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg + 360f) % 360f;
		}
	}
}
