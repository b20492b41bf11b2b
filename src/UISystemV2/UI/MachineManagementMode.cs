/*
 * Lists machine management modes; a default value is None, which is 0.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum MachineManagementMode
    {
        None,
        Water,
        Energy,
    }
}
