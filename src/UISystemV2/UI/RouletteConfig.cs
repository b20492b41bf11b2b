/*
 * Holds a serializable roulette entry: a RouletteType, its enabled Sprite and an int description.
 * A default entry has type OpenTreasureRevealer, not None.
 */
using System;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    [Serializable]
    public struct RouletteConfig
    {
        public RouletteType type;
        public Sprite enableSprite;
        public int description;
    }
}
