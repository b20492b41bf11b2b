/*
 * Three part sizes, Small through Large, valued 0 to 2.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace Cyrivan.CreationNs
{
    public enum PartSize
    {
        Small,
        Middle,
        Large
    }
}
