/*
 * InRegionPreview builds a preview building unit from a size and room preset, binds it to a target
 * region with a default put info, and keeps a rotation and its direction vector. UpdateSize
 * resizes the unit only when the row or column really changes, then refreshes the display. The
 * display toggles the viewer's GameObject and calls show and hide hooks. RoofPreview keeps a roof
 * whose size follows the unit, and BuildingPreview draws the plain unit.
 */
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;

namespace Cyrivan.UISystemV2.UIControl
{
    public abstract class InRegionPreview
    {
        public InRegionPreview(int sizeRow, int sizeColumn, Region targetRegion, Rotation localRot, RoomPreset preset)
        {
            Row = sizeRow;
            Column = sizeColumn;
            Provider = new BuildingUnitProvider(sizeRow, sizeColumn, preset);
            // CreateUnit's result is cast with as, so Unit is null if the provider makes anything
            // other than a HomeBuildingUnit.
            Unit = Provider.CreateUnit(false) as HomeBuildingUnit;
            // A default ItemPutInfo ties the unit to the region without a real placement.
            Unit.SetSlotInfo(default(ItemPutInfo), Provider, targetRegion);
            UpdateArchiveRot(localRot);
        }

        public int Row { get; protected set; }
        public int Column { get; protected set; }
        public BuildingUnitProvider Provider { get; set; }
        /// <summary>
        /// Left null until a caller sets it, and UpdatePreview does nothing while it is null.
        /// </summary>
        public HomeBuildingUnitViewer TargetViewer { get; set; }
        public HomeBuildingUnit Unit { get; set; }
        /// <summary>
        /// Starts false, so the preview shows once a viewer is set and refreshed.
        /// </summary>
        public bool HidePreview { get; private set; }
        public UnityEngine.Vector3 LocalDirection { get; private set; }
        public Rotation ArchiveRot { get; private set; }

        public void Rotate()
        {
            // Wraps from Left back to Up.
            UpdateArchiveRot((Rotation)(((int)ArchiveRot + 1) % (int)Rotation.Max));
        }

        public void UpdateArchiveRot(Rotation rot)
        {
            ArchiveRot = rot;
            LocalDirection = ArchiveRot.GetVector3FromRotation();
        }

        public void UpdateSize(int sizeRow, int sizeColumn)
        {
            // Changing 3x4 to 3x4 does nothing; changing 3x4 to 3x5 resizes the unit and refreshes
            // the preview.
            if (Row != sizeRow || Column != sizeColumn)
            {
                Row = sizeRow;
                Column = sizeColumn;
                UpdateSizeInternal();
            }
        }

        protected virtual void UpdateSizeInternal()
        {
            // PrepareUpdateSize is called before UpdateSize, and the preview is redrawn only after
            // both.
            Unit.PrepareUpdateSize();
            Unit.UpdateSize(Row, Column);
            UpdatePreview();
        }

        public void SetPreviewDisplay(bool display)
        {
            HidePreview = !display;
            UpdatePreview();
        }

        /// <summary>
        /// The show and hide hooks run only when a viewer is set.
        /// </summary>
        public void UpdatePreview()
        {
            if (TargetViewer != null)
            {
                if (HidePreview)
                {
                    TargetViewer.gameObject.SetActive(false);
                    AfterHidePreview();
                }
                else
                {
                    TargetViewer.gameObject.SetActive(true);
                    AfterShowPreview();
                }
            }
        }

        protected virtual void AfterShowPreview() { }
        protected virtual void AfterHidePreview() { }
    }

    public class RoofPreview : InRegionPreview
    {
        /// <summary>
        /// Roofs always use the first room preset, and the creator takes column before row.
        /// </summary>
        public RoofPreview(int id, int sizeRow, int sizeColumn, Region targetRegion, Rotation localRot) : base(sizeRow, sizeColumn, targetRegion, localRot, HomeCombineSettings.Instance.roomPresets[0])
        {
            Roof = HomeBuildingRoofCreator.Create(id, Column, Row);
        }

        /// <summary>
        /// The size comes from the reference roof, and the clone keeps a link back to it.
        /// </summary>
        public RoofPreview(HomeBuildingRoof referenceRoof, Region targetRegion, Rotation localRot) : base(referenceRoof.Row, referenceRoof.Column, targetRegion, localRot, HomeCombineSettings.Instance.roomPresets[0])
        {
            Roof = HomeBuildingRoofCreator.CloneRoof(referenceRoof);
            Roof.ReferenceRoof = referenceRoof;
        }

        public HomeBuildingRoof Roof { get; set; }

        protected override void UpdateSizeInternal()
        {
            // The roof size is set before the base rebuild, because the base refresh calls
            // AfterShowPreview, which draws the roof.
            Roof.Column = Column;
            Roof.Row = Row;
            base.UpdateSizeInternal();
        }

        protected override void AfterShowPreview()
        {
            base.AfterShowPreview();
            TargetViewer.PreviewRoof(Unit, Roof);
        }
    }

    public class BuildingPreview : InRegionPreview
    {
        public BuildingPreview(int sizeRow, int sizeColumn, Region targetRegion, Rotation localRot, RoomPreset preset) : base(sizeRow, sizeColumn, targetRegion, localRot, preset)
        {
        }

        protected override void UpdateSizeInternal()
        {
            base.UpdateSizeInternal();
        }

        protected override void AfterShowPreview()
        {
            base.AfterShowPreview();
            // Draws the unit alone, with no roof.
            TargetViewer.PreviewBasic(Unit);
        }
    }
}
