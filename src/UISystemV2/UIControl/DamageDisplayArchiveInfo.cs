/*
 * Holds one damage display's text, from and to positions, normalizeTime and DamageDisplayType. It
 * is a struct, so each copy is independent.
 */
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    public struct DamageDisplayArchiveInfo
    {
        public string text;
        public Vector3 from;
        public Vector3 to;
        public float normalizeTime;
        public DamageDisplayType type;
    }
}
