/*
 * Three filter modes; None is 0 and the default.
 */
namespace Cyrivan
{
    public enum InteractableFilterMode
    {
        None,
        BlackList,     
        WhiteList
    }
}
