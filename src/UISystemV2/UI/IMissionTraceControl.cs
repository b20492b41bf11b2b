/*
 * Mission tracker contract with two refresh calls, one of them a tween refresh when the back
 * arrives.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IMissionTraceControl : IUIControl
    {
        void CheckRefreshMission();
        void RefreshMissionTweenOnBackArrived();
    }
}
