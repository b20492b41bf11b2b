/*
 * Declares an extra coroutine load step that receives the UIContext.
 */
using System.Collections;
namespace Cyrivan.UISystemV2.UI
{
    public interface IUIChangeExtraAsyncLoad
    {
        IEnumerator ExtraAsyncLoad(UIContext context);
    }
}
