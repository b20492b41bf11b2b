/*
 * Transfer mode contract exposing only a map icon, without deriving from IMap.
 */
namespace Cyrivan.MapNs
{
    public interface ITransferMode
    {
        MapIcon GetMapIcon();
    }
}
