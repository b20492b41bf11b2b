/*
 * Describes a carrier that can take up and put down a thing. Each action is split into a Can check
 * and a do step. Putting down goes through TryAnimPutDown and then either PutDown or
 * OnPutDownFailed, and events report the animation, scene changes, destruction and model hiding.
 */
using UnityEngine;

using Cyrivan;
using PeMap;
using Cyrivan.ItemSystem;
using Cyrivan.Effect;
using Cyrivan.EffectNs;
using Cyrivan.ArchiveNs;

using Cyrivan.Operate;

namespace Cyrivan.TakeThingNs
{
    public interface ITaker
    {
        bool CanTakeUp();
        void TakeUp();

        bool CanPutDown();
        //返回true，则继续AI，结束Put动作
        bool TryAnimPutDown(string anim);
        //一些扫尾工作
        void PutDown();
        void OnPutDownFailed();
        void Cancel();

        /// <summary>
        /// Returns position and rotation through out parameters, the same pair of values that
        /// IThing.UpdateBinding accepts.
        /// </summary>
        void GetTransInfo(out Vector3 pos, out Quaternion rot);

        //事件
        //暂时不支持在中间等待中止（中途可以放下，不会触发OnPutDown）
        event System.Action onAnimPutDown;
        /// <summary>
        /// Passes an int, the same type as IThing.ChangeScene's sceneIndex.
        /// </summary>
        event System.Action<int> onSceneChanged;
        event System.Action onDestory;
        event System.Action<bool> onChangeHideModelState;
    }
}
