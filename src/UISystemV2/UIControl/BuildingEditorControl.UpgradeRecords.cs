/*
 * Undo and redo records for the upgrade editor, one each for adding an upgradable unit, removing
 * it, swapping it for its upgraded form, and moving it. Each record keeps the region and
 * ItemPutInfo it needs, and redo and undo mirror each other by fetching a unit from one cell and
 * putting a unit back into another. The add, remove and upgrade records also rewrite one slot of
 * the shared container list, and the add and upgrade records charge gold and take items on redo
 * and refund them on undo. FinalProcess checks AlreadyUndo and calls TakeUp on the unit that the
 * record's current state leaves outside any region.
 */
using System.Collections.Generic;
using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;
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
        /// <summary>
        /// Redo puts the unit back at info, stores it in the container slot, charges goldCost and
        /// takes the items; undo fetches it from the cell, puts a dummy in the slot and refunds
        /// everything.
        /// </summary>
        private class UpgradeAddRecord : EditRecord
        {
            private Unit unit;
            private Region region;
            private ItemPutInfo info;
            /// <summary>
            /// The list is shared with the editor and written by index, so it must keep its length
            /// and order while this record can still be redone or undone.
            /// </summary>
            private List<HomeEditContainer> containers;
            private int containerIndex;
            /// <summary>
            /// Subtracted on redo and added back on undo, so with goldCost 50 the bag changes by
            /// -50 and then +50.
            /// </summary>
            private int goldCost;
            private List<SubmitReturnItemAndSource> items;

            public UpgradeAddRecord(Unit unit, Region region, ItemPutInfo info, List<HomeEditContainer> containers, int containerIndex, int goldCost, List<SubmitReturnItemAndSource> items)
            {
                this.unit = unit;
                this.region = region;
                this.info = info;
                this.containers = containers;
                this.containerIndex = containerIndex;
                this.goldCost = goldCost;
                this.items = items;
            }

            public override void FinalProcess()
            {
                if (AlreadyUndo)
                {
                    // After an undo the unit has been fetched out of the region, so it is taken up
                    // here with an empty callback.
                    unit.TakeUp(_ => { });
                }
            }

            protected override void RedoProcess()
            {
                // Passes false as the third argument, unlike the move record, which uses the
                // two-argument call.
                region.PutbackUnitHandle(unit, info, false);
                containers[containerIndex] = new HomeEditUnitContainer(unit);
                Module<Player>.Self.bag.ChangeGold(-goldCost);
                foreach(var item in items)
                {
                    item.TakeFromSource();
                }
            }

            protected override void UndoProcess()
            {
                // The unit is fetched by its cell index alone, so info.cellIndex must still point
                // at this unit.
                region.FetchUnitHandle(info.cellIndex);
                var group = unit.upgradableUnitGroup;
                // The slot holds the unit's upgradableUnitGroup in a dummy container instead of
                // the unit itself.
                containers[containerIndex] = new HomeEditDummyUnitContainer(group);
                Module<Player>.Self.bag.ChangeGold(goldCost);
                foreach (var item in items)
                {
                    item.PutBackToSource();
                }
            }
        }

        /// <summary>
        /// Mirror of the add record with no gold or items: redo fetches the unit and leaves a dummy
        /// in the slot, undo puts the unit back.
        /// </summary>
        private class UpgradeRemoveRecord : EditRecord
        {
            private Unit unit;
            private Region region;
            private ItemPutInfo info;
            private List<HomeEditContainer> containers;
            private int containerIndex;

            public UpgradeRemoveRecord(Unit unit, Region region, ItemPutInfo info, List<HomeEditContainer> containers, int containerIndex)
            {
                this.unit = unit;
                this.region = region;
                this.info = info;
                this.containers = containers;
                this.containerIndex = containerIndex;
            }

            public override void FinalProcess()
            {
                // The opposite test from the add record, because here the unit is outside the
                // region while the removal stands.
                if (!AlreadyUndo)
                {
                    unit.TakeUp(_ => { });
                }
            }

            protected override void RedoProcess()
            {
                region.FetchUnitHandle(info.cellIndex);
                var group = unit.upgradableUnitGroup;
                containers[containerIndex] = new HomeEditDummyUnitContainer(group);
            }

            protected override void UndoProcess()
            {
                region.PutbackUnitHandle(unit, info, false);
                containers[containerIndex] = new HomeEditUnitContainer(unit);
            }
        }

        /// <summary>
        /// Swaps beforeUnit for afterUnit, possibly across two regions, keeping the same container
        /// slot, which must hold a HomeEditUnitContainer, since it is cast with as and then called.
        /// </summary>
        private class UpgradeUpgradeRecord : EditRecord
        {
            private Unit beforeUnit;
            private Unit afterUnit;
            private Region beforeRegion;
            private Region afterRegion;
            private ItemPutInfo beforeInfo;
            private ItemPutInfo afterInfo;
            private List<HomeEditContainer> containers;
            private int containerIndex;
            private int goldCost;
            private List<SubmitReturnItemAndSource> items;

            public UpgradeUpgradeRecord(Unit beforeUnit, Unit afterUnit, Region beforeRegion, Region afterRegion, ItemPutInfo beforeInfo, ItemPutInfo afterInfo, List<HomeEditContainer> containers, int containerIndex, int goldCost, List<SubmitReturnItemAndSource> items)
            {
                this.beforeUnit = beforeUnit;
                this.afterUnit = afterUnit;
                this.beforeRegion = beforeRegion;
                this.afterRegion = afterRegion;
                this.beforeInfo = beforeInfo;
                this.afterInfo = afterInfo;
                this.containers = containers;
                this.containerIndex = containerIndex;
                this.goldCost = goldCost;
                this.items = items;
            }

            public override void FinalProcess()
            {
                if (AlreadyUndo)//当前为撤销状态
                {
                    afterUnit.TakeUp(_ => { });
                }
                else
                {
                    beforeUnit.TakeUp(_ => { });
                }
            }

            protected override void RedoProcess()
            {
                // BeforeUpgrade runs on the outgoing unit while it is still placed, and its result
                // goes to the incoming unit's AfterUpgrade after the swap; if either unit lacks
                // IUpgradeProcess, the tag stays null or is dropped.
                object processTag = null;
                if (beforeUnit is IUpgradeProcess process)
                {
                    processTag = process.BeforeUpgrade();
                }
                beforeRegion.FetchUnitHandle(beforeInfo.cellIndex);
                afterRegion.PutbackUnitHandle(afterUnit, afterInfo, false);
                (containers[containerIndex] as HomeEditUnitContainer).SetNewUnitRef(afterUnit);
                if (afterUnit is IUpgradeProcess p)
                {
                    p.AfterUpgrade(processTag);
                }
                // The cost is charged only once the swap is done.
                Module<Player>.Self.bag.ChangeGold(-goldCost);
                foreach (var item in items)
                {
                    item.TakeFromSource();
                }
            }

            protected override void UndoProcess()
            {
                // Undo runs the same steps with the roles reversed: afterUnit is now the outgoing
                // unit that gives the tag, and beforeUnit receives it.
                object processTag = null;
                if (afterUnit is IUpgradeProcess process)
                {
                    processTag = process.BeforeUpgrade();
                }
                afterRegion.FetchUnitHandle(afterInfo.cellIndex);
                beforeRegion.PutbackUnitHandle(beforeUnit, beforeInfo, false);
                (containers[containerIndex] as HomeEditUnitContainer).SetNewUnitRef(beforeUnit);
                if (beforeUnit is IUpgradeProcess p)
                {
                    p.AfterUpgrade(processTag);
                }
                Module<Player>.Self.bag.ChangeGold(goldCost);
                foreach (var item in items)
                {
                    item.PutBackToSource();
                }
            }
        }

        /// <summary>
        /// Moves only relocate the unit, so no container, gold or items change, and FinalProcess
        /// has nothing to take up because the unit stays placed either way.
        /// </summary>
        private class UpgradeMoveRecord : EditRecord
        {
            private Unit unit;
            private Region beforeRegion;
            private Region afterRegion;
            private ItemPutInfo beforeInfo;
            private ItemPutInfo afterInfo;

            public UpgradeMoveRecord(Unit unit, Region beforeRegion, Region afterRegion, ItemPutInfo beforeInfo, ItemPutInfo afterInfo)
            {
                this.unit = unit;
                this.beforeRegion = beforeRegion;
                this.afterRegion = afterRegion;
                this.beforeInfo = beforeInfo;
                this.afterInfo = afterInfo;
            }

            public override void FinalProcess()
            {
            }

            protected override void RedoProcess()
            {
                beforeRegion.FetchUnitHandle(beforeInfo.cellIndex);
                // Uses the two-argument PutbackUnitHandle, unlike the other records.
                afterRegion.PutbackUnitHandle(unit, afterInfo);
            }

            protected override void UndoProcess()
            {
                afterRegion.FetchUnitHandle(afterInfo.cellIndex);
                beforeRegion.PutbackUnitHandle(unit, beforeInfo);
            }
        }
    }
}
