/*
 * Declares menu load, show, hide and unload by index, and extends no UI interface.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface ITitleBarControlMenu
    {
        void LoadMenu(int index);
        void ShowMenu(int index);
        void HideMenu(int index);
        void UnloadMenu(int index);
    }
}
