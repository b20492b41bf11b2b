/*
 * Loads the screen effect settings asset in the module's load coroutine and spawns screen effects
 * through FxModule at the origin. Only the rain drop effect keeps a handle: PlayRainDrop does
 * nothing while that handle is set, and StopRainDrop destroys the effect and clears the handle so
 * rain can start again. The other effects keep no handle. The play methods that read setting need
 * the load to have finished.
 */
using Cyrivan.FrameworkNs;
using Cyrivan.FxNs;
using UnityEngine;

namespace Cyrivan.ScreenFxNs
{
    //屏幕特效模块
    public class ScreenEffectModule : Module<ScreenEffectModule>
    {
        private ScreenEffectScriptableObject setting;
        //雨滴句柄
        Handle rainDropHandle;

        protected override System.Collections.IEnumerator GetLoadCoroutine()
        {
            var provider = AssetMgr.CreateAssetProvider("screeneffect", 0, false);
            var operation = provider.LoadAssetAsync<ScreenEffectScriptableObject>("ScreenEffectSetting", 1000);
            yield return operation;
            setting = operation.GetAsset();
        }

        /// <summary>
        /// 开启雨滴
        /// </summary>
        public void PlayRainDrop()
        {
            if (rainDropHandle != null)
                return;
            rainDropHandle = Module<FxModule>.Self.Create(Vector3.zero, default(Quaternion), setting.rainDropId);
        }

        /// <summary>
        /// 关闭雨滴
        /// </summary>
        public void StopRainDrop()
        {
            Module<FxModule>.Self.Destroy(rainDropHandle);
            rainDropHandle = null;
        }

        /// <summary>
        /// 开启屠粪效果
        /// </summary>
        public void PlayShitSpill()
        {
            Module<FxModule>.Self.Create(Vector3.zero, default(Quaternion), setting.shitSplillId);
        }

        //播放指定屏幕特效
        public void PlayScreenEffectWithId(int fxId)
        {
            Module<FxModule>.Self.Create(Vector3.zero, default(Quaternion), fxId);
        }
    }
}
