/*
 * Item feature kinds; Sprint, with value 0, is the only one.
 */
namespace Cyrivan.RunbullNs
{
    public enum ItemFeatureType
    {
        Sprint,
    }
}
