/*
 * Contract for the riding character: it reports whether it can ride, gets on and off by seat
 * index, applies sync and IK data coming from the mount, blends toward a fixed pose through
 * StartFixTrans and FixTrans with a percent, and routes movement through delegates it is given.
 */
using System;
using UnityEngine;

namespace Cyrivan.RideNs
{
    public interface IRider
    {
        event Action onForceEndRide;

        bool CanRide();

        void ApplySyncData(RidableSyncData syncData);

        void SetRideType(RideType rideType);

        void SetIKData(RideIKData iKData);

        void SetNextRiderIKData(RideIKData iKData);

        Vector3 GetPos();

        RideState GetRideState();

        Collider[] GetColliders();

        bool MoveTo(Vector3 pos, Vector3 rot);

        void StartFixTrans(Vector3 pos, Vector3 rot);

        void FixTrans(Vector3 pos, Vector3 rot, float percent);

        void GetOn(int index, string tag, bool leftSide);

        void ForceGetOff();

        void GetOff(int index);

        /// <summary>
        /// Each Set delegate call has a matching Remove call; the delegates take untyped data and
        /// return a bool, the same shape as IRidable's Move, Jump and Translate.
        /// </summary>
        void SetMoveDelegate(Func<object, bool> moveDelegate);

        void RemoveMoveDelegate(Func<object, bool> moveDelegate);

        void SetJumpDelegate(Func<object, bool> jumpDelegate);

        void RemoveJumpDelegate(Func<object, bool> jumpDelegate);

        void SetTanslateDelegate(Func<object, bool> translateDelegate);

        void RemoveTtanslateDelegate(Func<object, bool> translateDelegate);

        void OnAnimStateChange(string anim, bool state);

        void OnAnimFloatChange(string anim, float value);
    }
}
