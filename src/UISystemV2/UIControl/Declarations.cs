/*
 * Declares four context types for UI parts, each a UIContext subclass that adds no fields.
 */
using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
    public class ProductListPartContext : UIContext
    {
    }

    public class MachineInfoPartContext : UIContext
    {
    }

    public class UpgradePartContext : UIContext
    {
    }

    public class MachineSettingPartUIContext : UIContext
    {
    }
}
