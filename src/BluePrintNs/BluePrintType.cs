/*
 * Distinguishes synthetic blueprints from creation blueprints.
 */
using System.Xml.Serialization;

namespace Cyrivan.BluePrintNs
{
    public enum BluePrintType
    {
        Synthetic,
        Creation,
    }
}
