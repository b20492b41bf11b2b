/*
 * Contract for the world map part. Dragging is a BeginDrag, Drag, EndDrag sequence on mouse
 * positions. It also handles back, all, reset, option and map-icon clicks, height and scale
 * sliders, and zoom buttons. Further calls cover the arrow and its angle, occlusion clouds,
 * content and bind refresh, and filtering icons by dungeon.
 */
using UnityEngine;
using Cyrivan.TeamNs;
using Cyrivan.UISystemV2.UIControl;
using CustomActions;
using Cyrivan.MapToolsModule;
namespace Cyrivan.UISystemV2.UI
{
    public interface IMapPartUIControl : IUIPartControl
    {
        /// <summary>
        /// Only BeginDrag receives the map position; Drag and EndDrag take the mouse position
        /// alone.
        /// </summary>
        void BeginDrag(Vector2 mousePos, Vector2 mapPos);

        void Drag(Vector2 mousePos);

        void EndDrag(Vector2 mousePos);

        bool IsInMain();

        void ClickBack();

        void ClickAll();

        void ClickReDefault();

        void ClickOption(Cyrivan.MapNs.MapOption mapOption);

        Vector2 GetReferenceResoulution();

        void SetArrow();

        float GetDeg();

        bool IsMapOcclusionShown();

        void OnCloudsShown();

        void ClickMapIcon(MapIconInfo mapIconInfo);

        void ChangeHeightSlider(float value);

        void ChangeScaleSlider(float value);

        void ClickZoomIn();

        void ClickZoomOut();

        void RefreshContent();
        void RefreshBind();
        bool IsMain();

        void ClearAllDungeons();
        void ChangeIconsByDungeon(int index);
    }
}
