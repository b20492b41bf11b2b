/*
 * Test spawner that keeps creating active copies of prefab as its children at random points inside
 * a box in its local space, and draws that box as a gizmo.
 */
using Cyrivan;
using UnityEngine;

namespace Cyrivan.KongMingLaternNs
{
    public class KongMingLaternTest : MonoBehaviour
    {
        [UnityEngine.SerializeField]
        private Bounds area;

        [UnityEngine.SerializeField]
        private GameObject prefab;

        private float timer;

        void OnDrawGizmos()
        {
            var matrix = Gizmos.matrix;

            // Draws in the object's local space, then restores the previous matrix so other gizmos
            // are unaffected.
            Gizmos.matrix = transform.localToWorldMatrix;

            Gizmos.DrawWireCube(area.center, area.size);

            Gizmos.matrix = matrix;
        }

        void Update()
        {
            timer -= Time.deltaTime;

            if (timer <= 0)
            {
                var go = Instantiate(prefab, transform);
                go.SetActive(true);

                go.transform.position = transform.TransformPoint(area.center + new Vector3
                    (
                        Random.Range(-area.extents.x, area.extents.x),
                        Random.Range(-area.extents.y, area.extents.y),
                        Random.Range(-area.extents.z, area.extents.z)
                     ));

                // Adds to the timer rather than setting it, so leftover overshoot shortens the
                // next interval; at most one copy spawns per frame.
                timer += UnityEngine.Random.Range(0.02f, 0.35f);
            }
        }
    }
}
