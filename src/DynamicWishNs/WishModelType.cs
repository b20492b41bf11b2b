using System.Xml.Serialization;

namespace Cyrivan.DynamicWishNs
{
    /// <summary>
    /// None, Equipment or SceneItem, valued 0 to 2.
    /// </summary>
    public enum WishModelType
    {
        None,
        Equipment,
        SceneItem,
    }
}
