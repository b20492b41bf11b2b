/*
 * Contract for one buff icon view: an icon path, an index, flicker and eternal flags, and select
 * and hover events typed as GridElement.EventBool.
 */
using System;
using Cyrivan.UISystemV2.Grid;
namespace Cyrivan.UISystemV2.UI
{
    public interface IBuffDisplay
    {
        void SetIcon(string path);
        int Index { get; set; }
        void SetFlicker(bool flicker);
        void SetEternal(bool eternal);
        event GridElement.EventBool OnSelect;
        event GridElement.EventBool OnHover;
    }
}
