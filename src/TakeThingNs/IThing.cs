/*
 * Describes an object that can be taken up and put down, hidden, moved between scenes and kept
 * bound to a carrier's pose. It also supplies its own put-down animation, name and icon.
 */
using System;
using UnityEngine;
using Cyrivan.Effect;
using Cyrivan.Operate;

namespace Cyrivan.TakeThingNs
{
    public interface IThing
    {
        bool CanTakeUp();
        void TakeUp();

        bool CanPutDown();
        void PutDown();

        void Cancel();
        void HideModel(bool hide);

        /// <summary>
        /// Returns a string of the same type TryAnimPutDown takes on ITaker.
        /// </summary>
        string GetPutDownAnim();
        //costume equipment cannot take to other scene
        bool CanTakeToOtherScene();
        void ChangeScene(int sceneIndex);
        /// <summary>
        /// Takes a position and rotation each time it is called, so the carried thing follows
        /// whatever pose its caller passes in.
        /// </summary>
        void UpdateBinding(Vector3 pos, Quaternion rot);

        string GetThingName();
        string GetThingIcon();

        event Action onDestory;
    }
}
