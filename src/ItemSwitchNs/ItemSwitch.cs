/*
 * Two-state switch component: state 0 fires OnSwitchOff and any other value fires OnSwitchOn. Its
 * state is either local or backed by an ItemSwitchData that ItemSwitchModule saves, so writes
 * through SetState persist.
 */
using Cyrivan.FrameworkNs;
using UnityEngine;
using UnityEngine.Events;
namespace Cyrivan.ItemSwitchNs
{
    public class ItemSwitch : MonoBehaviour
    {
        [SerializeField]
        [Tooltip("如果是游戏唯须勾选")]
        private bool isStatic;

        [SerializeField]
        private int id;

        [Header("Event")]
        [SerializeField]
        private UnityEvent OnSwitchOn;
        [SerializeField]
        private UnityEvent OnSwitchOff;

        private ItemSwitchData data;
        public int State { get; private set; }

        void Awake()
        {
            // A static switch gets its saved data by id, and the module creates that data with
            // state 0 if it is missing. A non-static switch applies the default State of 0 and
            // waits for SetData from ItemSwitchModule.Bind.
            var staticData = isStatic ? Module<ItemSwitchModule>.Self.GetDataByStaticId(id) : null;
            if (staticData == null)
            {
                Apply(State);
                return;
            }
            SetData(staticData);
        }

        public void SetData(ItemSwitchData data)
        {
            this.data = data;
            // A null data only detaches the switch; no event fires.
            if (data != null) Apply(data.state);
        }

        private void Apply(int state)
        {
            State = state;
            if (state == 0)
            {
                OnSwitchOff.Invoke();
            }
            else
            {
                OnSwitchOn.Invoke();
            }
        }

        public void SetState(int state)
        {
            if (data != null) data.state = state;
            Apply(state);
        }
    }
}
