/*
 * Lists indoor normal unit editor types as a separate type with the same members as
 * NormalUnitEditorType.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum NormalUnitInDoorEditorType
    {
        Home,
        Machine,
    }

}
