/*
 * Selector callbacks for the upgrade sub editor. DoInteract acts on the clicked cell according to
 * the current menu: it places a new upgradable unit, replaces a placed unit with its upgrade, or
 * finishes a move. On success it pushes the matching record onto CommonControl.recorder, plays the
 * put-down sound and refreshes the menu. The aim and check points come from the current aim screen
 * position, and rotation goes through UpdateArchiveRot.
 */
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.InputSolution;
using Cyrivan.ItemNs;
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
    public partial class BuildingEditorControl
    {
        public partial class UpgradeSubEditor : SubEditor<UpgradeEditorSubUI>, IUpgradeSubEditor, IHomeItemSelectorProvider
        {
            /// <summary>
            /// Returns true only when a unit was placed and a record pushed; it returns false for
            /// any other menu or when placement fails.
            /// </summary>
            bool IHomeItemSelectorProvider.DoInteract(Region region, ItemPutInfo info)
            {
                if (UIRef.CurMenu == UpgradeEditorMenu.SelectCreate)
                {
                    if (!isUpgrade)
                    {
                        // PutDownUnit returns only success, so the new unit is read back from the
                        // region by its cell.
                        if (region.PutDownUnit(info, curProvider))
                        {
                            Unit unitByCell = region.GetUnitByCell(info.cellIndex);
                            // The record gets the same list and index, so its undo can put a dummy
                            // back into this exact slot.
                            upgradableUnits[archiveItemCurIndex] = new HomeEditUnitContainer(unitByCell);
                            // The record keeps the current upgradeTmpGold value and a reference to
                            // the upgradeTmpItems list, which its redo and undo use to charge and
                            // refund.
                            UpgradeAddRecord record = new UpgradeAddRecord(unitByCell, region, info, upgradableUnits, archiveItemCurIndex, upgradeTmpGold, upgradeTmpItems);
                            CommonControl.recorder.Push(record);
                            AudioBuildingPutDown(ConvertSize(unitByCell.item.GetUnitSize()));
                            FreshMenu();
                            return true;
                        }

                    }
                    else
                    {
                        // This only checks the cell; the real put-down comes after the old unit is
                        // taken up.
                        if (region.PutDownUnitCheck(info, curProvider))
                        {
                            object processTag = null;
                            if (curMoveNormal is IUpgradeProcess oldProcess)
                            {
                                // The old unit is asked for its tag before it leaves its region,
                                // the same order the upgrade record's redo uses.
                                processTag = oldProcess.BeforeUpgrade();
                            }
                            // The old region and info are captured before the take-up so the
                            // record keeps the old placement for undo.
                            Region beforeRegion = curMoveNormal.InRegion;
                            ItemPutInfo beforeInfo = curMoveNormal.info;
                            curMoveNormal.TakeUpFromInRegion(_ => { });
                            region.PutDownUnit(info, curProvider, false);
                            Unit unitByCell = region.GetUnitByCell(info.cellIndex);
                            (upgradableUnits[archiveItemCurIndex] as HomeEditUnitContainer).SetNewUnitRef(unitByCell);
                            // After SetNewUnitRef, UnitRef is the new unit, so the old unit's tag
                            // is handed to the new unit.
                            if ((upgradableUnits[archiveItemCurIndex] as HomeEditUnitContainer).UnitRef is IUpgradeProcess newProcess)
                            {
                                newProcess.AfterUpgrade(processTag);
                            }
                            var record = new UpgradeUpgradeRecord(curMoveNormal, unitByCell, beforeRegion, region, beforeInfo, info, upgradableUnits, archiveItemCurIndex, upgradeTmpGold, upgradeTmpItems);
                            CommonControl.recorder.Push(record);
                            // The sound size comes from the old unit, where the add branch uses
                            // the new one.
                            AudioBuildingPutDown(ConvertSize(curMoveNormal.item.GetUnitSize()));
                            FreshMenu();
                            return true;
                        }
                    }

                }
                else if (UIRef.CurMenu == UpgradeEditorMenu.Moving)
                {
                    // The record is built before the put-back so it captures the unit's region and
                    // info before the move, but it is pushed only when the put-back succeeds.
                    var record = new UpgradeMoveRecord(curMoveNormal, curMoveNormal.InRegion, region, curMoveNormal.info, info);
                    if (region.PutbackUnitHandle(curMoveNormal, info))
                    {
                        CommonControl.recorder.Push(record);
                        AudioBuildingPutDown(ConvertSize(curMoveNormal.item.GetUnitSize()));
                        FreshMenu();
                        return true;
                    }
                }
                return false;
            }

            Vector3 IHomeItemSelectorProvider.GetAimDirection()
            {
                // Turns the local aim direction from the archive rotation into world space through
                // homeEdit.
                return Control.homeEdit.TransformDirection(localDirection);
            }

            Vector3 IHomeItemSelectorProvider.GetCheckPoint()
            {
                // The check point and the emitter point are computed the same way, from the
                // current aim mode and screen position.
                var aimMode = CommonControl.GetAimScreen(out var mosPos);
                return Control.homeEdit.GetCurAimPos(aimMode, mosPos);
            }
            Vector3 IHomeItemSelectorProvider.GetEmitterPoint()
            {
                var aimMode = CommonControl.GetAimScreen(out var mosPos);
                return Control.homeEdit.GetCurAimPos(aimMode, mosPos);
            }
            void IHomeItemSelectorProvider.ResetRotation()
            {
                // Resets the archive rotation to Up.
                UpdateArchiveRot(Rotation.Up);
            }
            void IHomeItemSelectorProvider.Rotate()
            {
                // Steps through the four rotations in order and wraps from Left back to Up.
                UpdateArchiveRot((Rotation)(((int)archiveRot + 1) % (int)Rotation.Max));
            }
        }
    }
}
