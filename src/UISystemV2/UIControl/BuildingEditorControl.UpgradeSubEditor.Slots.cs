/*
 * Holds the upgrade sub-editor's slot logic and its IHomeItemSelectorProvider side. Enable builds
 * one container per upgrade group; OnItemTrigger picks a slot, and FreshMenu reads that slot's
 * next level into curProvider, upgradeTmpGold and upgradeTmpItems. OnMenuTrigger moves between the
 * Basic, SelectCreate and Moving menus, and the selector reads the current menu through CurMode,
 * CurUnitConfig and PreviewTargetUnit while this editor is its provider. Back must run before
 * FreshMenu, because Back refunds from the cost fields that FreshMenu overwrites.
 */
using System.Collections.Generic;
using Cyrivan.ActorNs;
using Cyrivan.Audios;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.ItemNs;
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    public partial class BuildingEditorControl
    {
        /// <summary>
        /// The upgrade editor: one slot a UnitGroup of the home. An empty slot is built with its
        /// first level, a built one upgraded to its next level or moved. Create and Upgrade take
        /// the level's gold and items when chosen; the record of the placing keeps them, and Back
        /// gives them back when nothing was placed.
        /// </summary>
        public partial class UpgradeSubEditor
        {
            /// <summary>
            /// FreshMenu sets this to true for a slot with a built unit; Create is accepted only
            /// when it is false, and Upgrade only when it is true.
            /// </summary>
            private bool isUpgrade;
            private IUnitDataProvider curProvider;
            private List<HomeEditContainer> upgradableUnits;
            private int archiveItemCurIndex;
            /// <summary>
            /// Together with upgradeTmpItems this holds the next level's cost; both are zero or
            /// empty when the group has no further level.
            /// </summary>
            private int upgradeTmpGold;
            private List<SubmitReturnItemAndSource> upgradeTmpItems = new List<SubmitReturnItemAndSource>();
            /// <summary>
            /// This is the slot's built unit, and it is null for a dummy slot.
            /// </summary>
            private Unit curMoveNormal;
            private Vector3 localDirection;
            /// <summary>
            /// Reported as both ItemRot and LockAreaRot; in this code only the constructor sets it,
            /// to Up.
            /// </summary>
            private Rotation archiveRot;

            public UpgradeSubEditor(BuildingEditorControl control, UpgradeEditorSubUI ui) : base(control, ui)
            {
                // Routes the UI's slot and menu clicks to OnItemTrigger and OnMenuTrigger.
                ui.Editor = this;
                UpdateArchiveRot(Rotation.Up);
            }

            /// <summary>
            /// Each slot shows the unit of its group standing in the edited home, or a dummy.
            /// </summary>
            public override void Enable()
            {
                upgradableUnits = new List<HomeEditContainer>();
                var groups = Module<HomeModule>.Self.UpgradeGroups;
                for (int i = 0; i < groups.Count; i++)
                {
                    Unit unit = FindUnit(groups[i]);
                    // Slot i matches UpgradeGroups[i]; a group with no unit in the edited home
                    // gets a dummy container.
                    upgradableUnits.Add(unit != null ? new HomeEditUnitContainer(unit) : (HomeEditContainer)new HomeEditDummyUnitContainer(groups[i]));
                }
                UIRef.CurMenu = UpgradeEditorMenu.Basic;
            }

            public override void Disable()
            {
                // Back refunds the cost or returns a lifted unit before the selector loses its
                // provider.
                Back();
                Module<HomeItemSelector>.Self.SetProvider(null);
            }

            private Unit FindUnit(UnitGroup group)
            {
                // Scans every cell of every region row by row and returns the first unit of the
                // group, or null when none is found.
                foreach (Region region in Control.container.regions)
                {
                    for (int row = 0; row < region.rows; row++)
                    {
                        for (int column = 0; column < region.columns; column++)
                        {
                            Unit unit = region.GetUnitByCell(new CellIndex(row, column));
                            if (unit != null && unit.upgradableUnitGroup == group)
                            {
                                return unit;
                            }
                        }
                    }
                }
                return null;
            }

            public void OnItemTrigger(int index)
            {
                // Back still reads the slot being left, so it must run before archiveItemCurIndex
                // changes.
                Back();
                archiveItemCurIndex = index;
                FreshMenu();
            }

            public void OnMenuTrigger(int index)
            {
                switch ((UpgradeEditorOperation)index)
                {
                    case UpgradeEditorOperation.Create:
                    case UpgradeEditorOperation.Upgrade:
                        // For a dummy slot, isUpgrade is false, so Upgrade fails the equality test
                        // and only Create passes. Pay comes last, so gold is taken only after
                        // every other check passes.
                        if (UIRef.CurMenu == UpgradeEditorMenu.Basic && curProvider != null && isUpgrade == ((UpgradeEditorOperation)index == UpgradeEditorOperation.Upgrade) && Pay())
                        {
                            UIRef.CurMenu = UpgradeEditorMenu.SelectCreate;
                            Module<HomeItemSelector>.Self.SetProvider(this);
                        }
                        break;
                    case UpgradeEditorOperation.Move:
                        if (UIRef.CurMenu == UpgradeEditorMenu.Basic && curMoveNormal != null)
                        {
                            // Lifts the unit from its cell; Back later checks whether that cell
                            // still holds the unit.
                            curMoveNormal.InRegion.FetchUnitHandle(curMoveNormal.info.cellIndex);
                            UIRef.CurMenu = UpgradeEditorMenu.Moving;
                            Module<HomeItemSelector>.Self.SetProvider(this);
                        }
                        break;
                    case UpgradeEditorOperation.Back:
                        Back();
                        // FreshMenu reads the slot again, so the menu reflects its level after a
                        // placement.
                        FreshMenu();
                        break;
                }
            }

            /// <summary>
            /// Takes the level's gold and items from the bag when it holds them all.
            /// </summary>
            private bool Pay()
            {
                var bag = Module<Player>.Self.bag;
                // Everything is checked before anything is taken. For example, with 100 gold
                // against a cost of 150, Pay returns false and the bag is left unchanged.
                if (bag.Gold < upgradeTmpGold || upgradeTmpItems.Exists(item => bag.GetItemCount(item.itemId) < item.count))
                {
                    return false;
                }
                bag.ChangeGold(-upgradeTmpGold);
                foreach (var item in upgradeTmpItems)
                {
                    item.TakeFromSource();
                }
                return true;
            }

            /// <summary>
            /// Leaves SelectCreate or Moving: the payment goes back while the slot is unchanged,
            /// and a lifted unit goes back to where it stood.
            /// </summary>
            internal void Back()
            {
                // An upgrade always refunds here, while a create refunds only while its slot is
                // still a dummy.
                if (UIRef.CurMenu == UpgradeEditorMenu.SelectCreate && (isUpgrade || upgradableUnits[archiveItemCurIndex] is HomeEditDummyUnitContainer))
                {
                    Module<Player>.Self.bag.ChangeGold(upgradeTmpGold);
                    foreach (var item in upgradeTmpItems)
                    {
                        item.PutBackToSource();
                    }
                }
                else if (UIRef.CurMenu == UpgradeEditorMenu.Moving && curMoveNormal.InRegion.GetUnitByCell(curMoveNormal.info.cellIndex) != curMoveNormal)
                {
                    curMoveNormal.InRegion.PutbackUnitHandle(curMoveNormal, curMoveNormal.info, false);
                }
                UIRef.CurMenu = UpgradeEditorMenu.Basic;
            }

            /// <summary>
            /// Reads the current slot again: its unit, the provider of its next level and that
            /// level's cost, and returns to the Basic menu.
            /// </summary>
            internal void FreshMenu()
            {
                UnitGroup group;
                int level;
                if (upgradableUnits[archiveItemCurIndex] is HomeEditUnitContainer unitContainer)
                {
                    curMoveNormal = unitContainer.UnitRef;
                    group = curMoveNormal.upgradableUnitGroup;
                    // The next level sits one past the current level: a unit at level 1 reads
                    // levels[2], and a dummy reads levels[0].
                    level = curMoveNormal.item.GetUpgradeCurrentLevel(group) + 1;
                    isUpgrade = true;
                }
                else
                {
                    curMoveNormal = null;
                    group = ((HomeEditDummyUnitContainer)upgradableUnits[archiveItemCurIndex]).group;
                    level = 0;
                    isUpgrade = false;
                }
                curProvider = null;
                upgradeTmpGold = 0;
                upgradeTmpItems = new List<SubmitReturnItemAndSource>();
                // With 3 levels and a unit at level 2, level is 3, so curProvider stays null and
                // OnMenuTrigger refuses both Create and Upgrade.
                if (level < group.levels.Length)
                {
                    curProvider = new ItemInstanceProvider(group.levels[level].itemId);
                    upgradeTmpGold = group.levels[level].gold;
                    foreach (var cost in group.levels[level].items)
                    {
                        upgradeTmpItems.Add(new SubmitReturnItemAndSource(cost.id, cost.count));
                    }
                }
                UIRef.CurMenu = UpgradeEditorMenu.Basic;
                Module<HomeItemSelector>.Self.SetProvider(null);
            }

            private void UpdateArchiveRot(Rotation rot)
            {
                archiveRot = rot;
                // localDirection is derived from the rotation, so the two always change together.
                localDirection = rot.GetVector3FromRotation();
            }

            private static GlobalEventAccessor.Scene_jiayuanpinjie.building ConvertSize(UnitSize size)
            {
                switch (size)
                {
                    case UnitSize.Large:
                        return GlobalEventAccessor.Scene_jiayuanpinjie.building.building_l;
                    case UnitSize.Middle:
                        return GlobalEventAccessor.Scene_jiayuanpinjie.building.building_m;
                }
                // Large maps to building_l, Middle maps to building_m, and every other size maps
                // to building_s.
                return GlobalEventAccessor.Scene_jiayuanpinjie.building.building_s;
            }

            private void AudioBuildingPutDown(GlobalEventAccessor.Scene_jiayuanpinjie.building size)
            {
                GlobalEventAccessor.Scene_jiayuanpinjie.Action_Play_hardcover_putdown(UIRef.gameObject, size);
            }

            Mode IHomeItemSelectorProvider.CurMode
            {
                // Only Moving gives EditPutDown; Basic and SelectCreate both give PutDown.
                get { return UIRef.CurMenu == UpgradeEditorMenu.Moving ? Mode.EditPutDown : Mode.PutDown; }
            }

            IUnitDataProvider IHomeItemSelectorProvider.CurUnitConfig
            {
                // Outside Moving this is curProvider, which is null when the slot has no next
                // level.
                get { return UIRef.CurMenu == UpgradeEditorMenu.Moving ? curMoveNormal.item : curProvider; }
            }

            /// <summary>
            /// An upgrade shows the unit it replaces.
            /// </summary>
            Unit IHomeItemSelectorProvider.PreviewTargetUnit
            {
                // Only an upgrade in SelectCreate previews the unit being replaced; every other
                // case previews none.
                get { return isUpgrade && UIRef.CurMenu == UpgradeEditorMenu.SelectCreate ? curMoveNormal : null; }
            }

            HomeToolRange IHomeItemSelectorProvider.CustomRange
            {
                get { return null; }
            }

            Rotation IHomeItemSelectorProvider.ItemRot
            {
                get { return archiveRot; }
            }

            Rotation IHomeItemSelectorProvider.LockAreaRot
            {
                get { return archiveRot; }
            }

            bool IHomeItemSelectorProvider.CameraAimMode()
            {
                return false;
            }

            Vector3 IHomeItemSelectorProvider.CameraPosition()
            {
                // CameraPosition and CameraDirection both come from the control's edit camera
                // transform.
                return Control.homeEdit.CameraTrans.position;
            }

            Vector3 IHomeItemSelectorProvider.CameraDirection()
            {
                return Control.homeEdit.CameraTrans.forward;
            }
        }
    }
}
