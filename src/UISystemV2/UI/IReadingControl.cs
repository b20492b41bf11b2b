/*
 * Declares the reading screen with the same paging members as IReadPhotoControl except Rebind, as
 * a separate type.
 */
using System.Collections;

namespace Cyrivan.UISystemV2.UI
{
    public interface IReadingControl : IUIControl
    {
        IEnumerator PrepareCreationPapers();
        int GetCurrentPageIndex();
        int GetMaxPageIndex();
        void ChangePage(int pageIndex);
        void ChangePage(bool isNext);
        void Close();
    }
}
