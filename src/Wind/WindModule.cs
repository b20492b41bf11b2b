using System.Collections;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.Wind
{
    /// <summary>
    /// The wind: it blows along the forward axis of the month's rotation.
    /// </summary>
    public class WindModule : Module<WindModule>
    {
        private WindSetting setting;

        // The game's calendar is not in this build yet, so the wind is that of the year's first month.
        private int month = 1;

        protected override IEnumerator GetLoadCoroutine()
        {
            var operation = AssetMgr.CreateAssetProvider("wind").LoadAssetAsync<WindSetting>("WindSetting");
            yield return operation;
            setting = operation.GetAsset();
        }

        public Vector3 GetDir()
        {
            foreach (var direction in setting.directions)
            {
                if (direction.month == month)
                {
                    return Quaternion.Euler(direction.rotationInTransform) * Vector3.forward;
                }
            }
            return Vector3.zero;
        }
    }
}
