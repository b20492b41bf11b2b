/*
 * Defines a navigation mark as anything that reports a world position and a NaviMarkType.
 */
using UnityEngine;

namespace Cyrivan.NaviMarks {
    public interface INaviMark {
        Vector3    GetPos();

        NaviMarkType GetMarkType();
    }
}
