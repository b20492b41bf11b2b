/*
 * Submit part: set a value at a group and index pair, auto-fill by mode, read the fill, confirm or
 * cancel.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IItemSubmitPartControl :IUIPartControl
    { 
        void Confirm();
        void Cancel();
        void UpdateValue(int groupIndex, int index, int value);
        void AutoFill(int mode);
        int GetFill();
    }
}
