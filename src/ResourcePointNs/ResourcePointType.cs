/*
 * Four resource point kinds, with Other last at 3.
 */
namespace Cyrivan.ResourcePointNs {
    public enum ResourcePointType {
        Herb,
        Garbage,
        Recycle,
        Other
    }
}
