/*
 * Loads the wind setting from the "wind" bundle and gives the wind direction for the current
 * month: the first entry for that month, whose Euler rotation turns the forward axis.
 */
using System.Collections;
using Cyrivan.FrameworkNs;
using Cyrivan.TimeNs;
using UnityEngine;

namespace Cyrivan.Wind
{
    /// <summary>
    /// The wind: it blows along the forward axis of the month's rotation.
    /// </summary>
    public class WindModule : Module<WindModule>
    {
        private WindSetting setting;

        protected override IEnumerator GetLoadCoroutine()
        {
            var operation = AssetMgr.CreateAssetProvider("wind").LoadAssetAsync<WindSetting>("WindSetting");
            yield return operation;
            setting = operation.GetAsset();
        }

        public Vector3 GetDir()
        {
            // GetDir reads setting, so the load coroutine must have finished before it is called.
            int month = Module<TimeModule>.Self.CurrentTime.Month;
            foreach (var direction in setting.directions)
            {
                if (direction.month == month)
                {
                    return Quaternion.Euler(direction.rotationInTransform) * Vector3.forward;
                }
            }
            // A month with no entry gives a zero vector, meaning no direction.
            return Vector3.zero;
        }
    }
}
