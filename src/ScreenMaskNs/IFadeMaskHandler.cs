/*
 * Fade mask view that takes tips and a curve type, begin and end calls, and alpha updates flagged
 * as fading in or out.
 */
using UnityExtensions;
namespace Cyrivan.ScreenMaskNs
{
    public interface IFadeMaskHandler
    {
        void SetInfo(string tips, CustomizableInterpolator.Type curveType);
        void Begin();
        void UpdateMaskAlpha(float alpha,bool fadingIn);
        void End();
    }
}
