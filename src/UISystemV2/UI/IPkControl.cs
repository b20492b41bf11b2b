/*
 * Declares a UI control with an extra coroutine load step that receives the UIContext.
 */
using System.Collections;

namespace Cyrivan.UISystemV2.UI
{
    public interface IPkControl : IUIControl
    {
        IEnumerator ExtraLoad(UIContext context);
    }
}
