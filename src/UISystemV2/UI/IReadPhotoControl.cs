/*
 * Declares the photo reading screen: a coroutine that prepares pages, current and maximum page
 * index, paging by index or by a next flag, close and rebind.
 */
using System.Collections;

namespace Cyrivan.UISystemV2.UI
{
    public interface IReadPhotoControl : IUIControl
    {
        IEnumerator PrepareCreationPapers();
        int GetCurrentPageIndex();
        int GetMaxPageIndex();
        void ChangePage(int pageIndex);
        void ChangePage(bool isNext);
        void Close();
        void Rebind();
    }
}
