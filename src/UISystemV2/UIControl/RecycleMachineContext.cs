/*
 * Wraps a machine for the UI so that panels can fill and query its product queues without knowing
 * whether it is a recycle or a screening machine. The constructor records the machine's kind once
 * in type. Each method then switches on type and forwards either to that machine's processing
 * subsystem, using queue and slot indices, or to the matching module's config lookup, using an
 * item id. Four part contexts are held as public fields so that sub-panels can reach one another
 * through this object. The fallback returns (null, -1, 0, true) are reached only when type matches
 * neither case.
 */
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.ItemNs;
using Cyrivan.MachineNs;
using Cyrivan.RecycleNs;
using Cyrivan.ScreeningNs;
using Cyrivan.UISystemV2.UI;

namespace Cyrivan.UISystemV2.UIControl
{
    public class RecycleMachineContext : UIContext
    {
        public ProductListPartContext productListContext;
        public MachineInfoPartContext machinInfoContext;
        public UpgradePartContext upgradeContext;
        public MachineSettingPartUIContext settingPageContext;

        /// <summary>
        /// Set by the constructor and read by every switch below; it decides which of recycle or
        /// screening is non-null and used.
        /// </summary>
        public RecycleMachineUIType type;
        public RecycleMachine recycle;
        public ScreeningMachine screening;

        public RecycleMachineContext(MachineBase machine)
        {
            Machine = machine;

            // Any machine that is not a RecycleMachine takes the screening branch, and the as cast
            // leaves screening null if the machine is not a ScreeningMachine either.
            if (machine is RecycleMachine)
            {
                type = RecycleMachineUIType.Recycle;
                recycle = machine as RecycleMachine;
            }
            else
            {
                type = RecycleMachineUIType.Screening;
                screening = machine as ScreeningMachine;
            }
        }

        public MachineBase Machine
        {
            get;
            private set;
        }

        /// <summary>
        /// Index selects one of the machine's product queues and is passed through unchanged to the
        /// active subsystem.
        /// </summary>
        public MachineProductQueue GetQueue(int index)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return recycle.Recycle.GetQueue(index);
                case RecycleMachineUIType.Screening:
                    return screening.Screening.GetQueue(index);
            }
            return null;
        }

        /// <summary>
        /// Recycle reads itemInstances[0], so the list needs at least one entry; it tries to stack
        /// every later instance onto that first one and submits only the first. Screening submits
        /// the whole list along with the machine's configured level.
        /// </summary>
        public void Add(List<ItemInstance> itemInstances, int queueIndex)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    ItemInstance item = itemInstances[0];
                    for (int i = 1; i < itemInstances.Count; i++)
                        item.TryStack(itemInstances[i]);
                    recycle.Recycle.AddRecycle(item, queueIndex);
                    break;
                case RecycleMachineUIType.Screening:
                    screening.Screening.AddScreening(itemInstances, screening.Config.level, queueIndex);
                    break;
            }
        }

        /// <summary>
        /// Returns the returnable items of the whole queue, while GetReturnItems below narrows this
        /// to the single slot given by index.
        /// </summary>
        public List<ItemInstance> GetAllReturnItems(int queueIndex)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return recycle.Recycle.GetAllReturnItems(queueIndex);
                case RecycleMachineUIType.Screening:
                    return screening.Screening.GetAllReturnItems(queueIndex);
            }
            return null;
        }

        public List<ItemInstance> GetReturnItems(int index, int queueIndex)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return recycle.Recycle.GetReturnItems(index, queueIndex);
                case RecycleMachineUIType.Screening:
                    return screening.Screening.GetReturnItems(index, queueIndex);
            }
            return null;
        }

        /// <summary>
        /// Recycle and screening name their queued item differently, so this maps the shared UI
        /// call onto GetRecycleItem or GetScreeningItem.
        /// </summary>
        public ItemInstance GetRecycleItem(int index, int queueIndex)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return recycle.Recycle.GetRecycleItem(index, queueIndex);
                case RecycleMachineUIType.Screening:
                    return screening.Screening.GetScreeningItem(index, queueIndex);
            }
            return null;
        }

        public int GetRecycleItemId(int index, int queueIndex)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return recycle.Recycle.GetRecycleItemId(index, queueIndex);
                case RecycleMachineUIType.Screening:
                    return screening.Screening.GetScreeningItemId(index, queueIndex);
            }
            return -1;
        }

        /// <summary>
        /// countPerGroup gives how many input items make up one processing unit. It is always 1 for
        /// recycle and the config's inputCount for screening; for example, an inputCount of 3
        /// yields 3. When no config exists for id, the method returns false and sets countPerGroup
        /// to 1.
        /// </summary>
        public bool CheckCanRecycle(int id, out int countPerGroup)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    {
                        if (Module<RecycleModule>.Self.GetConfig(id) != null)
                        {
                            countPerGroup = 1;
                            return true;
                        }
                    }
                    break;
                case RecycleMachineUIType.Screening:
                    {
                        ScreeningConfig config = Module<ScreeningModule>.Self.GetConfig(id);
                        if (config != null)
                        {
                            countPerGroup = config.inputCount;
                            return true;
                        }
                    }
                    break;
            }
            countPerGroup = 1;
            return false;
        }

        /// <summary>
        /// Screening sorts by the item id itself, while recycle reads orderId from its config, so a
        /// recycle id must have a config or the lookup is dereferenced as null.
        /// </summary>
        public int GetOrderId(int id)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return Module<RecycleModule>.Self.GetConfig(id).orderId;
                case RecycleMachineUIType.Screening:
                    return id;
            }
            return 0;
        }

        /// <summary>
        /// Only recycle limits which items may be inserted; screening accepts every item.
        /// </summary>
        public bool IsVaildItem(ItemInstance item)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return Module<RecycleModule>.Self.IsRecycleItem(item);
                case RecycleMachineUIType.Screening:
                    return true;
            }
            return true;
        }

        /// <summary>
        /// Invokes action with the id of each config in the active module, which makes these ids
        /// valid inputs for the config-based getters below.
        /// </summary>
        public void Foreach(System.Action<int> action)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    Module<RecycleModule>.Self.Foreach(o => action(o.id));
                    break;
                case RecycleMachineUIType.Screening:
                    Module<ScreeningModule>.Self.Foreach(o => action(o.id));
                    break;
            }
        }

        /// <summary>
        /// The GetConfig result is used without a null check, so id should come from Foreach or a
        /// successful CheckCanRecycle.
        /// </summary>
        public ItemResultGenDes[] GetRecycleItemIds(int id)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return Module<RecycleModule>.Self.GetConfig(id).itemResultDes;
                case RecycleMachineUIType.Screening:
                    return Module<ScreeningModule>.Self.GetConfig(id).itemResultDes;
            }
            return null;
        }

        /// <summary>
        /// Returns the config's processing time for one unit in minutes, read the same way for both
        /// machine kinds.
        /// </summary>
        public float GetCostMinute(int id)
        {
            switch (type)
            {
                case RecycleMachineUIType.Recycle:
                    return Module<RecycleModule>.Self.GetConfig(id).costMinutes;
                case RecycleMachineUIType.Screening:
                    return Module<ScreeningModule>.Self.GetConfig(id).costMinutes;
            }
            return 0;
        }
    }
}
