/*
 * Abstract Unity component base for viewers that show a region container and react to aiming. On
 * enable, the subclass builds its visuals through ShowAll, and the component registers with the
 * HomeItemSelector module. On disable, it unregisters and destroys every RegionViewer it created.
 * OnAimUpdate clears the highlight lists and lets the subclass adjust the aim point, direction,
 * rotation, mode and range through ref parameters. It then stores the adjusted values in the last*
 * fields, which GetAreaRot, GetLastMode and GetCustomRangeCount read afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
    public abstract class RegionContainerViewer : MonoBehaviour
    {
        public abstract HomeNs.RegionContainer BaseContainer { get; }

        public abstract bool IsMustDisplayContainer { get; }

        public Transform viewerParent;

        /// <summary>
        /// These last* fields hold the values as a subclass left them during the most recent
        /// OnAimUpdate, not the raw arguments passed in.
        /// </summary>
        protected Vector3 lastPoint;
        protected Vector3 lastDirection;
        protected HomeNs.Rotation lastItemRot;
        protected HomeNs.Rotation lastLockAreaRot;
        protected HomeNs.IUnitDataProvider lastUnitConfig;
        protected Mode lastMode;
        protected HomeNs.HomeToolRange lastCustomRange;

        /// <summary>
        /// OnAimUpdate clears the position and euler lists before each update. The mode list is not
        /// cleared there; only SetSingleMode replaces its contents.
        /// </summary>
        protected List<Vector3> highlightPosList = new List<Vector3>();
        protected List<Vector3> limiterHighlightPosList = new List<Vector3>();
        protected List<Vector3> highlightEularList = new List<Vector3>();
        protected List<HighlightMode> highlightModeList = new List<HighlightMode>();

        /// <summary>
        /// Holds every viewer made by CreateRegionViewer so that HideAll can destroy them together.
        /// </summary>
        private List<RegionViewer> regionViewers = new List<RegionViewer>();

        protected abstract void ShowAll();

        public abstract bool TryDoInteract(out HomeNs.Region region, out HomeNs.ItemPutInfo itemPutInfo);

        public abstract void GetCurrentInteractInfo(out HomeNs.Region region, out HomeNs.ItemPutInfo itemPutInfo);

        public abstract bool CanDoInteract();

        public abstract bool CheckValid(Vector3 emitter, Vector3 point, Vector3 direction);

        public abstract bool CheckRegionType(HomeNs.IUnitDataProvider unitConfig);

        protected abstract void OnAimUpdateInternal(ref Vector3 point, ref Vector3 direction, ref HomeNs.Rotation itemRot, HomeNs.IUnitDataProvider unitConfig, ref Mode mode, ref HomeNs.HomeToolRange customRange);

        protected abstract void OnCameraAimUpdateInternal(ref Vector3 point, ref Vector3 direction, ref HomeNs.Rotation itemRot, HomeNs.IUnitDataProvider unitConfig, ref Mode mode, ref HomeNs.HomeToolRange customRange);

        public abstract void OnPreviewUpdate(Action<int, List<Vector3>, List<Vector3>, List<HighlightMode>, int> highlightPreview, Action<bool, Vector3, Vector3> itemPreview, bool tempToTakeUp);

        public abstract Vector3 GetFocusPos();

        public abstract bool GetFocusValid();

        public abstract bool GetFocusUnlocked();

        public abstract bool GetFocusNonLockerUnlocked();

        public abstract HomeNs.CellIndex GetFocusIndex();

        public abstract HomeNs.Unit GetFocusUnit();

        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
            // The subclass builds its region viewers first, and only then does the container
            // register with the selector module.
            ShowAll();
            Module<HomeItemSelector>.Self.AddRegionContainerViewer(this);
        }

        protected RegionViewer CreateRegionViewer(HomeNs.Region region, string name = null, Vector3 offset = default)
        {
            // Instantiates the configured region viewer prefab as a child of viewerParent, so
            // viewerParent must be assigned before this runs.
            RegionViewer regionViewer = GameUtils.AddChildToTransform(viewerParent, HomeNs.HomeSetting.Instance.regionViewerPrefab, true, true).GetComponent<RegionViewer>();
            // The display flag and offset are applied before SetRegion is called and before the
            // object is activated.
            regionViewer.IsMustDisplay = IsMustDisplayContainer;
            regionViewer.Offset = offset;
            regionViewers.Add(regionViewer);
            regionViewer.SetRegion(region);
            regionViewer.gameObject.SetActive(true);
            // A null or empty name leaves the instantiated object with its default name.
            if (!string.IsNullOrEmpty(name))
            {
                regionViewer.gameObject.name = name;
            }
            return regionViewer;
        }

        protected virtual void HideAll()
        {
            foreach (RegionViewer regionViewer in regionViewers)
            {
                // Viewers already destroyed elsewhere compare equal to null under Unity's
                // overloaded equality, so they are skipped rather than destroyed twice.
                if (regionViewer != null)
                {
                    UnityEngine.Object.Destroy(regionViewer.gameObject);
                }
            }
            // Emptying the list means the next ShowAll starts from no tracked viewers.
            regionViewers.Clear();
        }

        protected virtual void OnDisable()
        {
            // The null-conditional call skips unregistering when the module's Self is null.
            Module<HomeItemSelector>.Self?.RemoveRegionContainerViewer(this);
            HideAll();
        }

        public virtual void Focus()
        {
        }

        public virtual void LostFocus()
        {
            // Only the unit config is forgotten; the other last* values keep whatever the previous
            // aim update stored.
            lastUnitConfig = null;
        }

        public void OnAimUpdate(Vector3 point, Vector3 direction, HomeNs.Rotation itemRot, HomeNs.Rotation lockAreaRot, HomeNs.IUnitDataProvider unitConfig, Mode mode, HomeNs.HomeToolRange customRange, bool cameraAim)
        {
            highlightPosList.Clear();
            highlightEularList.Clear();
            // The lock rotation is stored before the subclass update runs, so GetAreaRot called
            // during that update sees the new lock rotation, while lastDirection still holds the
            // previous update's direction.
            lastLockAreaRot = lockAreaRot;
            if (cameraAim)
            {
                OnCameraAimUpdateInternal(ref point, ref direction, ref itemRot, unitConfig, ref mode, ref customRange);
            }
            else
            {
                OnAimUpdateInternal(ref point, ref direction, ref itemRot, unitConfig, ref mode, ref customRange);
            }
            lastPoint = point;
            lastDirection = direction;
            lastItemRot = itemRot;
            lastUnitConfig = unitConfig;
            lastMode = mode;
            lastCustomRange = customRange;
        }

        protected HomeNs.Rotation GetAreaRot(RegionViewer regionViewer)
        {
            // Rotation.Max means no locked rotation. The last aim direction is then converted into
            // the region viewer's local space and mapped to a player rotation, so the result
            // follows that viewer's orientation.
            if (lastLockAreaRot == HomeNs.Rotation.Max)
            {
                return HomeNs.RotationHelper.GetPlayerRotation(regionViewer.transform.InverseTransformDirection(lastDirection));
            }
            return lastLockAreaRot;
        }

        protected void SetSingleMode(HighlightMode mode)
        {
            highlightModeList.Clear();
            highlightModeList.Add(mode);
        }

        public void OnLimiterUpdate(Action<int, List<Vector3>> highlightPreview)
        {
            // The list is cleared and not filled here, so the callback receives a count of 0 and
            // an empty list.
            limiterHighlightPosList.Clear();
            highlightPreview(limiterHighlightPosList.Count, limiterHighlightPosList);
        }

        public Mode GetLastMode()
        {
            return lastMode;
        }

        public int GetCustomRangeCount()
        {
            // Returns one more than the number of local coordinates: a range with 3 coordinates
            // gives 4, and a null range gives 1.
            if (lastCustomRange != null)
            {
                return lastCustomRange.localcoordinateList.Count + 1;
            }
            return 1;
        }
    }
}
