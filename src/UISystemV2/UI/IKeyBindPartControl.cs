/*
 * Contract for key binding. It fills elements and starts a binding for an index with a bool
 * result. NeedShow filters rows and SetType switches the BindingType. It also has confirm, cancel,
 * reset, end-of-binding and disable calls.
 */
using Cyrivan.OptionNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IKeyBindPartControl : IUIPartControl
    {
        void FreshAllGaming(KeyBindElement element);
        void FreshTipGaming(KeyBindElement element);
        bool StartBindGaming(int index);
        bool NeedShow(int index);
        void Cancel();
        void Confirm();
        void ResetToDefault();

        void OnEndBinding();

        void SetType(BindingType type);
        void UIDisable();
    }
}
