/*
 * Contract for the handbook part. It switches tabs by PageType and turns pages forward, back or to
 * an index between GetCurrentPageIndex and GetMaxPageIndex. It filters by category or shows all,
 * and registers input bindings. It also toggles the left and right confirm prompts and prepares
 * creation papers as an IEnumerator.
 */
using System.Collections;
using Cyrivan.InputSolution;
using Cyrivan.HandBookNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHandBookPartControl : IUIPartControl
    {
        void ChangeTab(PageType type);
        void ChangePage(bool isFront);
        void ChangePage(int pageIndex);
        void ChangeCategory(HandBookTag category);
        void ChangeCategoryToAll();
        int GetCurrentPageIndex();
        int GetMaxPageIndex();
        void RegistBind(UIActionSet uiActionSet);
        void SetLeftConfirmBind(bool show);
        void SetRightConfirmBind(bool show);
        IEnumerator PrepareCreationPapers();
    }
}
