/*
 * Defines the actor that behavior code reads and drives. It exposes ids, speeds, riding flags, a
 * pose with ride counterparts, spatial data, and the attack, field-of-view and rider objects.
 * Calls cover actions, skills, buffs, bubbles, attached models, look-at targets, holding hands and
 * fading. Several features are switched through paired Add/Remove calls taking a Locker: attack,
 * head info, collider, gravity and hatred.
 */
using UnityEngine;
using Cyrivan.ActorNs;
using Cyrivan.ActionNs;
using Cyrivan.RideNs;
using Cyrivan.ScenarioNs;
using Cyrivan.BattleFieldNs.AttackNs;
using Cyrivan.FovNs;
using Cyrivan.NearCameraFadeNs;

namespace Cyrivan.BehaviorNs
{
	/// <summary>
	/// Inherits IBehaviorAgent, the same base IBehaviorActivity uses.
	/// </summary>
	public interface IBehaviorActor : IBehaviorAgent
	{
		string ActorName { get; }

		/// <summary>
		/// autoRot and skillIds are write-only: they declare a setter and no getter.
		/// </summary>
		bool autoRot { set; }

		float radius { get; }

		float rideRadius { get; }

		float hpPercent { get; }

		float walkSpeed { get; }

		float runSpeed { get; }

		bool canDriver { get; }

		bool canPassenger { get; }

		bool isRidding { get; }

		bool isStuck { get; }

		bool isDebuff { get; }

		bool hasView { get; }

		bool isSleeping { get; }

		bool isActiveScene { get; }

		bool isLookIKActive { get; }

		bool isAttackUtilityLocked { get; }

		int iid { get; }

		int pid { get; }

		int dataId { get; }

		Vector3 Position { get; }

		/// <summary>
		/// Position, Forward and Euler each have a Ride counterpart.
		/// </summary>
		Vector3 RidePosition { get; }

		Vector3 Forward { get; }

		Vector3 RideForward { get; }

		Vector3 Euler { get; }

		Vector3 RideEuler { get; }

		Vector3 Center { get; }

		Vector3 Velocity { get; }

		/// <summary>
		/// Rotation here is a Quaternion, unlike IActionAgent.Rotation, which is a Vector3.
		/// </summary>
		Quaternion Rotation { get; }

		AdditiveScene Scene { get; }

		Bounds bounds { get; }

		Matrix4x4 matrix { get; }

		IAttack attack { get; }

		IFovActor fovActor { get; }

		IRider rider { get; }

		int[] skillIds { set; }

		/// <summary>
		/// Only the attack locker has an IfNotExist add; the other Locker pairs use a plain Add.
		/// </summary>
		void AddAttackLockerIfNotExist(Locker locker);

		void RemoveAttackLocker(Locker locker);

		void AddTransToRoot(Transform trans);

		void SetLockPos(Vector3 lockPos);

		bool TryGetMovePos(out Vector3 pos);

		bool IsSkillCD(int skillId);

		bool CanDoAction(ActionType actionType);

		/// <summary>
		/// actionData defaults to null, so an action can be requested by type alone.
		/// </summary>
		bool TryDoAction(ActionType actionType, IData actionData = null);

		bool IsActionRunning(ActionType actionType);

		/// <summary>
		/// Takes a raw ulong, while ContainsMask takes ActionMask, whose underlying type is ulong,
		/// so a cast converts between them.
		/// </summary>
		bool IsActionMaskRunning(ulong actionMask);

		bool ContainsMask(ActionMask actionMask);

		void SetTrigger(string animName);

		void AddBuff(int buffId);

		void RemoveBuff(int buffId);

		void StopActionAll(bool immediately);

		/// <summary>
		/// immediately defaults to false here, but StopActionAll requires it.
		/// </summary>
		void StopAction(ActionType actionType, bool immediately = false);

		/// <summary>
		/// Two overloads take either a bubble id or a string, each with a display time.
		/// </summary>
		void ShowBubble(int bubbleId, float bubbleTime);

		void ShowBubble(string bubbleStr, float bubbleTime);

		void HideBubble();

		void AddAttachModel(int id);

		void RemoveAttachModel(int id);

		/// <summary>
		/// Removes by the AttachModelProto that AddGift returns, as an alternative to removing by
		/// id.
		/// </summary>
		void RemoveAttachModel(AttachModelProto proto);

		void ApplyBattleStatus(BattleStatus status, float applyValue);

		void SetFly(int id, string boneName);

		void SetFly(Vector3 pos, Vector3 rot);

		void LookAt(Vector3 pos);

		void AddLookAt(LookAtTarget lookAtTarget);

		void RemoveLookAt(LookAtTarget lookAtTarget);

		void AddHideHeadInfoLocker(Locker locker);

		void RemoveHideHeadInfoLocker(Locker locker);

		void AddFreezColliderRequest(Locker locker);

		void RemoveFreezColliderRequest(Locker locker);

		void AddFreezGravityRequest(Locker locker);

		void RemoveFreezGravityRequest(Locker locker);

		void AddHatredLocker(Locker locker);

		void RemoveHatredLocker(Locker locker);

		void StartSound(int soundId);

		void SetAnimatorBool(string animName, bool isValue);

		void SetAnimatorFloat(string animName, float value);

		/// <summary>
		/// Same two fade forms as IActionAgent: these take a Handle, and the pair below return one.
		/// </summary>
		void FadeIn(Handle handle, float fadeTime, bool isAutoMove);

		void FadeOut(Handle handle, float fadeTime, bool isAutoMove);

		void StartHoldHand(Actor actor);

		void EndHoldHand(Actor actor);

		Handle FadeIn(float fadeTime, bool isAutoMove);

		Handle FadeOut(float fadeTime, bool isAutoMove);

		CharacterController GetCharacterController();

		Transform GetLookAtTrans();

		Transform GetActorTrans();

		Transform GetBone(string boneName);

		AttachModelProto AddGift(string assetName, string bundleName);
	}
}
