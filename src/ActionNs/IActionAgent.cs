/*
 * Defines what an actor exposes to action code. It supplies movement tuning values, position and
 * orientation, and calls that drive animation, skills, buffs, action masks, scene placement and
 * fading. The interface holds no state of its own; every value comes from the implementer.
 */
using Cyrivan.ActorNs;
using Cyrivan.NearCameraFadeNs;
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.ActionNs
{
	/// <summary>
	/// Extends IOwner, so any action agent can also be passed where an IOwner is expected.
	/// </summary>
	public interface IActionAgent : IOwner
	{
		int ID { get; }

		bool IsRidding { get; }

		// 是否被骑乘
		bool IsRided { get; }
		

		bool IsLocking { get; }

		bool IsPosLocked { get; }

		bool HasView { get; }

		bool IsGrounded { get; }

		// 是否是主角场景的Actor
		bool IsActiveScene { get; }

		// 切换到主角场景的Actor后，状态属性的改变会修改全局属性
		bool IsMainScene { get; }

		float WalkSpeed { get; }

		float RunSpeed { get; }

		float RunFastSpeed { get; }

		float SideSpeed { get; }

		float BackSpeed { get; }

		float RotateSpeed { get; }

		float RotateMoveSpeed { get; }

		float JumpHeight { get; }

		float Gravity { get; }

		Vector3 Position { get; }

		/// <summary>
		/// Rotation is the only property here with a setter; it is a Vector3 of angles, while
		/// nextRot is a Quaternion.
		/// </summary>
		Vector3 Rotation { get; set; }

		Vector3 Forward { get; }

		Vector3 LockPos { get; }

		Vector3 velocity { get; }

		float radius { get; }

		Vector3 center { get; }

		string rotateCurve { get; }

		string rotateRunCurve { get; }

		Quaternion nextRot { get; }

		string Name { get; }

		AdditiveScene Scene { get; }

		bool IsAnimPlaying(string animName);

		/// <summary>
		/// isExAnim defaults to false here, as in StopAnim and SetAnimState, so callers name only
		/// the animation for the usual case.
		/// </summary>
		void PlayAnim(string animName, bool isExAnim = false);

		void StopAnim(string animName, bool isExAnim = false);

		void StopExpression(string animName);

		bool IsPlayingVoice();

		void SetAnimState(string animName, bool state, bool isExAnim = false);

		void SetAnimInt(string animName, int value);

		void SetAnimFloat(string param, float value);

		void MoveVelocity(Vector3 velocity);

		void CancelUngroundState();

		void FaceDirection(Vector3 direction);

		/// <summary>
		/// ActionMask is a ulong enum with one bit per flag, so several masks can be added or
		/// tested at once by combining them with |, for example MoveStuck | MoveFailed = 3.
		/// </summary>
		void AddActionMask(ActionMask actionMask);

		void RemoveActionMask(ActionMask actionMask);

		void ClearInterruptMask(ActionType actionType);

		bool IsChild(Transform tr);

		bool CheckSp(float costSp);

		bool IsSkillRunning();

		/// <summary>
		/// Two overloads: one without a skill id and one taking skillId; in both, OnSuccess
		/// defaults to null.
		/// </summary>
		bool CastSkill(System.Action OnSuccess = null);

		bool CastSkill(int skillId, System.Action OnSuccess = null);

		bool ContainsActionMask(ActionMask actionMask);

		void StopSkill();

		void BreakNextSkill();

		void SetScene(AdditiveScene scene, Vector3 position, Vector3 eulerAngle);

		void AddBuff(int id);

		void RemoveBuff(int id);

		void SetAttrMax(ActorRunTimeAttrType attrType);

		void AddTransToRoot(Transform trans);

		void Translate(Vector3 pos);

		void PlayAudio(string eventName);

		void ChangeGroundState(bool landed);

		void RotByAngle(float angle);

		void RotByQuaternion(Quaternion quaternion);

		void SetMoveDestination(Vector3 pos);

		/// <summary>
		/// Fades come in two forms: these take a Handle from the caller, while the pair below
		/// create and return a Handle instead.
		/// </summary>
		void FadeIn(Handle handle, float fadeTime, bool isAutoMove);

		void FadeOut(Handle handle, float fadeTime, bool isAutoMove);

		// 临时的渐显渐隐
		Handle FadeIn(float fadeTime, bool isAutoMove);

		Handle FadeOut(float fadeTime, bool isAutoMove);

		bool IsAnimMove();
	}
}
