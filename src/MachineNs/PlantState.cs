/*
 * Plant states: Normal (0, the default) or Dead (1).
 */
namespace Cyrivan.MachineNs
{
    public enum PlantState
    {
        Normal,
        Dead,
    }
}
