/*
 * Contract for a mount: riders read per-seat sync data, tags, IK data and get-on placement by
 * index, while the mount forwards animation and sync changes through registered callbacks, accepts
 * untyped move, jump and translate commands that report success as a bool, and saves or restores
 * itself through SafeWriter and SafeReader.
 */
using Cyrivan.ScenarioNs;
using System;
using UnityEngine;

namespace Cyrivan.RideNs
{
    public interface IRidable
    {
        event Action onForceEndRide;

        bool CanBerided();

        void SetRideType(RideType rideType);

        RidableData ridableData { get; set; }

        RidableSyncData GetSyncData(int index);

        string GetTag(int index);

        Collider[] GetColliders();

        RideIKData GetIKData(int index);

        object GetCamera();

        void GetGetOnInfo(int index, Vector3 riderPos, out Vector3 pos, out Vector3 euler, out bool leftSide);

        void SetScene(AdditiveScene scene);

        AdditiveScene GetScene();

        void SetName(string name);

        void SetTrans(Vector3 pos, Vector3 euler);

        void GetTrans(out Vector3 pos, out Vector3 euler);

        string GetIcon();

        /// <summary>
        /// Unregister takes the same delegate pair as Register, so keep both references to undo a
        /// registration.
        /// </summary>
        void RegisterAnimEvent(Action<string, bool> onAnimStateChange, Action<string, float> onAnimFloatChange);

        void UnregisterAnimEvent(Action<string, bool> onAnimStateChange, Action<string, float> onAnimFloatChange);

        void RegisterSyncEvent(Action onSync);

        void UnregisterSyncEvent(Action onSync);

        bool Move(object moveData);

        bool Jump(object jumpData);

        bool Translate(object translateData);

        // 正在执行某一个动作
        bool IsInAction();

        // 正在执行跳跃
        bool IsJumping();

        void StopAction(bool immediately);

        void Serialize(SafeWriter w);

        void Deserialize(SafeReader r);

        void Destroy();
    }
}
