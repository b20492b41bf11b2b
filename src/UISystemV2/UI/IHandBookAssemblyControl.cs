/*
 * Assembly page contract: take back everything or one indexed entry, and prepare creation paper as
 * an IEnumerator.
 */
using System.Collections;
namespace Cyrivan.UISystemV2.UI
{
    public interface IHandBookAssemblyControl : IUIControl
    {
        void TakeBack();
        void TakeBack(int index);
        IEnumerator PrepareCreationPaper();
    }
}
