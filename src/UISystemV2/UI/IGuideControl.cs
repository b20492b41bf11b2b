/*
 * Contract for the guide catalogue. Top-level guides are read by index for name and
 * GuideFirstType. Each guide has detail entries read by an index pair for name and new flag. The
 * current index and type can be set.
 */
using Cyrivan.GuideNs;
namespace Cyrivan.UISystemV2.UI
{
    public interface IGuideControl : IUIPartControl
    {
        void SetGuideDetail(int index);
        int GetCurGuideIndex();
        string GetGuideName(int index);
        void SetCurIndex();
        void ShowDetial(int index, GuideFirstType type);
        int GetCurParentDicLength(int index);
        /// <summary>
        /// Detail getters take the top-level index and a detail index counted by
        /// GetCurParentDicLength.
        /// </summary>
        string GetDetialGuideName(int index, int detialIndex);
        bool GetDetialIsNew(int index, int detialIndex);
        bool GetControlIsNew(int id);
        GuideFirstType GetTypeByIndex(int index);
        void SetCurType(GuideFirstType type);
    }
}
