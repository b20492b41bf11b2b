/*
 * Extra main-menu load step: it receives a list of IEnumerator loading routines and returns its
 * own IEnumerator.
 */
using System.Collections;
using System.Collections.Generic;
namespace Cyrivan.UISystemV2.UI
{
    public interface IMainMenuControlExtraLoad
    {
        IEnumerator ExtraLoad(List<IEnumerator> loadingCoroutine);
    }
}
