/*
 * Extends INaviMark with an AlwaysOn flag query for marks that expose one.
 */
namespace Cyrivan.NaviMarks {
    public interface INaviMarkAlwaysOn : INaviMark {
        bool AlwaysOn();
    }
}
