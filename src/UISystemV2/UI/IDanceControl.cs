/*
 * Dance screen contract with a single confirm click.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IDanceControl : IUIControl
    {
        void ClickConfirm();
    }
}
