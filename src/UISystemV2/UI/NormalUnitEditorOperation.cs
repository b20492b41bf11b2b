/*
 * Lists normal unit editor operations 0 to 3; a default value is Create.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum NormalUnitEditorOperation
    {
        Create,
        Move,
        Delete,
        Back,
    }
}
