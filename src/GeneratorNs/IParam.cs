using System.Xml.Serialization;

namespace Cyrivan.GeneratorNs
{
    /// <summary>
    /// Supplies a luck value as a float.
    /// </summary>
    public interface IParam
    {
        float GetLuckValue();
    }
}
