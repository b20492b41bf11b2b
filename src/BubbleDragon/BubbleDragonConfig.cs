/*
 * Declares element and toy kinds and small serializable pairings that map them to sprites, spawn
 * percentages and effect ids. Stone is value 0 and the five colors follow in order.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

namespace Cyrivan.BubbleDragon
{
    public enum ElementType
    {
        Stone,
        Red,
        Yellow,
        Blue,
        Green,
        Purple
    }

    public enum ToyType
    {
        Boom,
        Ray,
        ColorBall,
        ColorBoom
    }

    /// <summary>
    /// The Serializable attribute lets Unity store and edit these structs inside serialized fields.
    /// </summary>
    [Serializable]
    public struct ElementSprite
    {
        public ElementType type;
        public Sprite sprite;
        public Sprite coreSprite;
    }

    [Serializable]
    public struct ElementRateData
    {
        public ElementType elementType;
        public float percent;
    }

    [Serializable]
    public struct ToySprite
    {
        public ToyType type;
        public Sprite sprite;
    }

    [Serializable]
    public struct ElementEffect
    {
        public ElementType type;
        public int effectId;
    }
}
