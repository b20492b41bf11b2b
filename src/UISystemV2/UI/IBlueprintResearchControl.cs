/*
 * Contract for the blueprint research panel, addressed by research-line index. Progress, cooldown
 * and unlock counts come back through pairs of out parameters.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IBlueprintResearchControl : IUIControl
    {
        void GetProgressInfo(int index, out int remainingDays, out int maxDays);
        void GetCDInfo(int index, out int count, out int maxCount);
        int GetResearchProcessCount();
        bool IsResearching(int index);
        bool IsAllDone(int index);
        bool IsUnlocked(int index);
        void GetUnlockCDCount(int index, out int cur, out int max);
        /// <summary>
        /// Takes a research-line index and a child index within that line.
        /// </summary>
        void StartResearch(int index, int childIndex);
        void SpeedUpResearch(int index);
    }
}
