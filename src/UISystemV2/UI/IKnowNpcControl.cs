/*
 * New acquaintance popup: end the meeting and give a Vector3 display position.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IKnowNpcControl : IUIControl
    {
        void EndNewMeet();
        Vector3 GetDisplayPosition();
    }
}
