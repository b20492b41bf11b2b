/*
 * Enumerates check-area shapes and model-difference kinds. Max is 2 and 3 respectively, equal to
 * the member count.
 */
using UnityEngine;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Cyrivan.CompareGame
{
    public enum CheckAreaType
    {
        Sphere,
        Cube,
        Max,
    }

    public enum ModelDifferenceType
    {
        Project,
        Stretch,
        Expansion,
        Max,
    }
}
