/*
 * Two draw-line modes with lowercase names, follow and coop.
 */
using System.Xml.Serialization;

namespace Cyrivan.DrawlineNs
{
    public enum GameMode
    {
        follow,
        coop
    }
}
