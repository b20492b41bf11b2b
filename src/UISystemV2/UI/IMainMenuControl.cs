/*
 * Contract for the main menu, keyed by MenuType. Show returns the part control for a menu. It also
 * gives unlock, new and lock flags, an input tip group per type, the menu bindings, and escape and
 * rebind.
 */
using System.Collections.Generic;
using Cyrivan.InputSolution;
namespace Cyrivan.UISystemV2.UI
{
    public interface IMainMenuControl : IUIControl
    {
        IUIPartControl Show(MenuType type);
        bool IsMan();
        bool IsUnlocked(MenuType type);
        void Esc();
        bool HasNew(MenuType type);
        bool HasLock(MenuType type);
        InputTipGroup GetTipGroup(MenuType type);


        List<MainMenuModule.MenuBindWithType> GetBind();

        void Rebind();
    }
}
