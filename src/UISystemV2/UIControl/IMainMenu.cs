/*
 * Declares a family of main-menu sub-panel contracts. IMainMenuSub supplies the input update
 * methods and binding registration. The derived interfaces add optional capabilities: setters for
 * the Esc bind UIs, lock and new marks that raise events asking for a refresh, and move-menu or
 * exit handling. IMainMenuSubUIRefCheck stands alone, and the three move and exit interfaces mix
 * it in so callers can check UILoaded first.
 */
using Cyrivan.InputSolution;

namespace Cyrivan.UISystemV2.UIControl
{
    public interface IMainMenuSub
    {
        void UpdateKeyMouse(UIActionSet uiActionSet, GamingActionSet gamingActionSet);
        void UpdateJoystick(UIActionSet uiActionSet, GamingActionSet gamingActionSet);

        void RegistBind(UIActionSet uiActionSet);
        void RegistBind(GamingActionSet gamingActionSet);
    }
    
    public interface IMainMenuSubBind : IMainMenuSub
    {
        void SetEscRightClickBindUI(InputReceiverButtonBindUI escRightClickBindUI);
        void SetEscStaticBindUI(InputReceiverButtonBindUI escStaticBindUI);
    }

    public interface IMainMenuSubLockMark: IMainMenuSub
    {
        bool HasLock();

        /// <summary>
        /// The event passes the raising instance, so one handler can serve many sub-panels and
        /// refresh only the one that changed.
        /// </summary>
        event System.Action<IMainMenuSubLockMark> OnRequireLockFresh; 
    }
    
    public interface IMainMenuSubNewMark: IMainMenuSub
    {
        bool HasNew();
        
        event System.Action<IMainMenuSubNewMark> OnRequireNewFresh;
    }
    
    public interface IMainMenuSubUIRefCheck
    {
        bool UILoaded();
    }

    public interface IMainMenuSubTipMoveMenu : IMainMenuSub, IMainMenuSubUIRefCheck
    {
        void MoveMenu(System.Action Move);
    }
    
    public interface IMainMenuSubTipExit : IMainMenuSub, IMainMenuSubUIRefCheck
    {
        void Exit(System.Action Pop, bool PopAll);
    }

    public interface IMainMenuSubExit : IMainMenuSub, IMainMenuSubUIRefCheck
    {
        bool Exit();
    }
}
