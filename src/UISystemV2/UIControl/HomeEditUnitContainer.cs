using Cyrivan.HomeNs;

namespace Cyrivan.UISystemV2.UIControl
{
    /// <summary>
    /// A slot holding a placed unit; an upgrade swaps the unit it refers to.
    /// </summary>
    public class HomeEditUnitContainer : HomeEditContainer
    {
        public HomeEditUnitContainer(Unit unit)
        {
            UnitRef = unit;
        }

        public Unit UnitRef { get; private set; }

        public void SetNewUnitRef(Unit unit)
        {
            UnitRef = unit;
        }
    }
}
