/*
 * Extends INaviMark with a switch and a min/max pair for a custom hide distance.
 */
namespace Cyrivan.NaviMarks {
    public interface INaviMarkCustomHideDistance : INaviMark {
        bool  UseCustomHideDistance();

        float HideDistanceMin();

        float HideDistanceMax();
    }
}
