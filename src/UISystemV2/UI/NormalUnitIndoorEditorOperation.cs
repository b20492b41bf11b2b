/*
 * Lists indoor editor operations 0 to 3, matching NormalUnitEditorOperation as a separate type.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum NormalUnitIndoorEditorOperation
    {
        Create,
        Move,
        Delete,
        Back,
    }

}
