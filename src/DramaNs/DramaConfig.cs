/*
 * Declares the contracts drama and timeline code uses to move agents, play animations, manage head
 * info and attach models. It also defines animation parameter kinds, body types, gender, and a
 * start/end transform pair.
 */
using UnityEngine;

namespace Cyrivan.DramaNs
{
    public enum AnimType
    {
        Trigger,
        Bool,
        Float,
    }

    public enum BodyType
    {
        Large,
        Sturdy,
        Strong,
        Tall,
        Medium,
        Low,
        Fat,
        Short,
        Youth,
        Child,
        Baby,
    }

    /// <summary>
    /// Default is 0, so an unset Gender field reads as Default rather than Male or Female.
    /// </summary>
    public enum Gender
    {
        Default,
        Male,
        Female,
    }

    public interface IDramaAgent
    {
        string GetDebugInfo();
        void SetPosition(Vector3 pos);
        /// <summary>
        /// Rotation is passed and returned as a Vector3, not a Quaternion.
        /// </summary>
        void SetRotation(Vector3 rot);
        void Begin();
        void End();
        Vector3 GetPosition();
        Vector3 GetRotation();
    }

    /// <summary>
    /// Builds on IDramaAgent, so implementers must also provide positioning and Begin/End.
    /// </summary>
    public interface IInteractableDramaAgent : IDramaAgent
    {
        void PlayAnim(string animName);
        bool IsAnimPlaying(string animName);
        void SetAnimState(string animName, bool state);
        void SetAnimFloat(string param, float value);
        void StopAnim(string animName);
        /// <summary>
        /// Hiding head info is controlled by adding and removing Locker objects.
        /// </summary>
        void AddHideInfoLocker(Locker locker);
        void RemoveHideInfoLocker(Locker locker);
        /// <summary>
        /// The bool result pairs with the out transform.
        /// </summary>
        bool GetHeadInfoTrans(out Transform headInfoTrans);
        bool SetHeadInfoTrans(Transform headInfoTrans);
    }

    public interface IInteractableSitAgent
    {
        void BeginTalk();
        void EndTalk();
    }

    public interface ITimelineAgent
    {
        int GetNpcId();
        GameObject GetAnimatorGameObject();
        Gender GetGender();
        BodyType GetBodyType();
        void AddAttachModel(int id);
        void RemoveAttachModel(int id);
        /// <summary>
        /// SleepChangeModel has a matching CancelSleepChangeModel.
        /// </summary>
        void SleepChangeModel();
        void CancelSleepChangeModel();
        GameObject GetFxParent();
    }

    /// <summary>
    /// Links a timeline object back to its owning drama agent and its animator GameObject.
    /// </summary>
    public interface ITimelineAgentThing
    {
        ITimelineDramaAgent GetOwner();
        GameObject GetAnimatorGameObject();
    }

    /// <summary>
    /// Holds begin and end position and rotation, all as Vector3, for a transition.
    /// </summary>
    public struct TransPara
    {
        public Vector3 beginPos;
        public Vector3 beginRot;
        public Vector3 endPos;
        public Vector3 endRot;
    }
}
