/*
 * Lists remind edit outcomes; a default value is Cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum RemindEditResult
    {
        Cancel,
        Confirm,
        Delete,
    }
}
