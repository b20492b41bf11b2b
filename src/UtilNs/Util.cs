/*
 * Finds an axis-aligned box in a root transform's own space around every renderer under it, by
 * moving the corners of each renderer's world box into that space.
 */
using UnityEngine;

namespace UtilNs
{
    public static class Util
    {
        /// <summary>
        /// The box around the renderers under root, in root's local space.
        /// </summary>
        public static Bounds GetLocalViewBounds(Transform root)
        {
            var bounds = new Bounds();
            // The first corner seeds a zero-size box, so the origin of the default box is not
            // counted; with no renderers the result stays that zero box at the origin.
            bool first = true;
            Matrix4x4 toLocal = root.worldToLocalMatrix;
            foreach (Renderer renderer in root.GetComponentsInChildren<Renderer>())
            {
                Bounds world = renderer.bounds;
                for (int i = 0; i < 8; i++)
                {
                    // Bit 0 of i picks x, bit 1 picks y and bit 2 picks z, so i = 5 gives max x,
                    // min y, max z.
                    Vector3 corner = new Vector3(
                        (i & 1) == 0 ? world.min.x : world.max.x,
                        (i & 2) == 0 ? world.min.y : world.max.y,
                        (i & 4) == 0 ? world.min.z : world.max.z);
                    Vector3 local = toLocal.MultiplyPoint3x4(corner);
                    if (first)
                    {
                        bounds = new Bounds(local, Vector3.zero);
                        first = false;
                    }
                    else
                    {
                        bounds.Encapsulate(local);
                    }
                }
            }
            return bounds;
        }
    }
}
