/*
 * Declares the roulette part: run a RouletteType, check whether it exists and is enabled, and
 * return the UI Camera.
 */
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
    public interface IRoulettePartControl : IUIPartControl
    {
        void Excute(RouletteType roulette);
        bool RouletteExist(RouletteType roulette);
        bool RouletteEnable(RouletteType roulette);
        Camera GetUICamera();
    }
}
