/*
 * Has the same ExtraLoad signature as IMainMenuControlExtraLoad, declared as its own interface so
 * implementers can be told apart by type.
 */
using System.Collections;
using System.Collections.Generic;
namespace Cyrivan.UISystemV2.UI
{
    public interface IMainMenuControlExtraLoadAfterSetUI
    {
        IEnumerator ExtraLoad(List<IEnumerator> loadingCoroutine);
    }
}
