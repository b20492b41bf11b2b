/*
 * Has one member, Default, which is 0 and also what an unset StateLayer holds.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum StateLayer
    {
        Default,
    }
}
