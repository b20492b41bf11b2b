/*
 * Holds one item selector entry: name, both an icon path and a Sprite field, and a count.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public struct ItemSelectorDisplayInfo
    {
        public string name;
        public string iconPath;
        public Sprite icon;
        public int count;
    }
}
