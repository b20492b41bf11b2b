/*
 * Completion callbacks for guide animations. The control guide and the center guide each report
 * per index when their line is drawn, shown and hidden. The subtitle guide reports only when it is
 * hidden, and takes no index.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IControlGuideControl : IUIControl
    {
        void FinishDrawControlGuideLine(int index);
        void FinishShowControlGuide(int index);
        void FinishHideControlGuide(int index);
        void FinishDrawCenterGuideLine(int index);
        void FinishShowCenterGuide(int index);
        void FinishHideCenterGuide(int index);
        void FinishHideSubtitleGuide();
    }
}
