/*
 * Keeps ItemSwitchData for switches and writes it to the save archive. Static switches are looked
 * up by a fixed id and created on first request. Dynamic switches are attached to objects at
 * runtime through Bind, which reuses saved data for a known id or allocates a new id from a
 * counter that wraps. The counter and both maps are saved together, and the dictionaries created
 * in OnLoad must exist before Deserialize fills them.
 */
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using UnityEngine;
namespace Cyrivan.ItemSwitchNs
{
    public class ItemSwitchModule : ArchivableModule<ItemSwitchModule>
    {
        private int dynamicIdGenerator;
        private Dictionary<int, ItemSwitchData> dynamicDatas;
        private Dictionary<int, ItemSwitchData> staticDatas;

        protected override void OnLoad()
        {
            base.OnLoad();
            dynamicDatas = new Dictionary<int, ItemSwitchData>(20);
            staticDatas = new Dictionary<int, ItemSwitchData>(20);
        }
        protected override void OnTerminate()
        {
            base.OnTerminate();
            dynamicDatas.Clear();
            staticDatas.Clear();
        }

        protected override void Deserialize(SafeReader r)
        {
            // Read order mirrors Serialize: counter, dynamic count and entries, then static count
            // and entries; a repeated id in the saved data makes Dictionary.Add throw.
            dynamicIdGenerator = r.ReadInt32();

            var dynamicCount = r.ReadInt32();
            for (int i = 0; i < dynamicCount; i++)
            {
                var data = new ItemSwitchData();
                data.Deserialize(r);
                dynamicDatas.Add(data.id, data);
            }

            var staticCount = r.ReadInt32();
            for (int i = 0; i < staticCount; i++)
            {
                var data = new ItemSwitchData();
                data.Deserialize(r);
                staticDatas.Add(data.id, data);
            }
        }

        protected override void Serialize(SafeWriter w)
        {
            w.WriteInt32(dynamicIdGenerator);

            w.WriteInt32(dynamicDatas.Count);
            foreach (var d in dynamicDatas)
            {
                d.Value.Serialize(w);
            }

            w.WriteInt32(staticDatas.Count);
            foreach (var d in staticDatas)
            {
                d.Value.Serialize(w);
            }
        }

        public ItemSwitchData GetDataByStaticId(int id)
        {
            if (staticDatas.TryGetValue(id, out var data))
            {
                return data;
            }

            // An unknown id is created in the off state and stored, so it is saved from then on.
            data = new ItemSwitchData
            {
                id = id,
                state = 0
            };
            staticDatas.Add(id, data);
            return data;
        }

        public void Unbind(int id)
        {
            // Only dynamic entries are dropped; static data stays.
            dynamicDatas.Remove(id);
        }

        public bool Bind(GameObject target, int? id, out int newId, int defaultState = 0)
        {
            var itemSwitch = target.GetComponent<ItemSwitch>();
            // Objects without an ItemSwitch are not bound, and newId echoes the given id or 0.
            if (null == itemSwitch)
            {
                newId = id ?? 0;
                return false;
            }

            // A null id, or one without saved data, gets fresh data with defaultState. Example: a
            // counter of 10000000 yields id 10000000 and becomes 10000001, which exceeds the limit
            // and resets to 0. Later ids can then match existing entries, which the branch below
            // overwrites.
            if (id == null || !dynamicDatas.TryGetValue(id.Value, out var data))
            {
                data = new ItemSwitchData
                {
                    id = dynamicIdGenerator++,
                    state = defaultState
                };
                if (dynamicIdGenerator > 10000000) dynamicIdGenerator = 0;
                if (dynamicDatas.ContainsKey(data.id))
                {
                    dynamicDatas[data.id] = data;
                }
                else
                {
                    dynamicDatas.Add(data.id, data);
                }
                id = data.id;
            }

            itemSwitch.SetData(data);

            newId = id.Value;
            return true;
        }

        public bool IsSwitchableObject(GameObject target)
        {
            return null != target.GetComponent<ItemSwitch>();
        }
    }
}
