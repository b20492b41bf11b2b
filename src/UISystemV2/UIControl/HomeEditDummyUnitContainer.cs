using Cyrivan.HomeNs;

namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// An upgrade slot with no unit built yet.
    /// </summary>
    public class HomeEditDummyUnitContainer : HomeEditContainer
    {
        public readonly UnitGroup group;

        public HomeEditDummyUnitContainer(UnitGroup group)
        {
            this.group = group;
        }
    }
}
