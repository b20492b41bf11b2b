/*
 * Buff bar contract that returns detail text, icon path and remaining time for each buff index.
 */
using UnityEngine;
namespace Cyrivan.UISystemV2.UI
{
    public interface IBuffPartControl : IUIPartControl
    {
        string GetDetail(int index);
        string GetIconPath(int index);
        float RemainTime(int index);
    }
}
