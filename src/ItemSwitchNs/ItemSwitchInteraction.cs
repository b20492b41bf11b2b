/*
 * Exposes an ItemSwitch as a player interaction. It registers a "Switch" action on the
 * PlayerTarget whose prompt text id follows the switch state, and toggles the switch when that
 * action fires.
 */
using Cyrivan.InputSolution;
using UnityEngine;
namespace Cyrivan.ItemSwitchNs
{
    public class ItemSwitchInteraction : MonoBehaviour
    {
        [SerializeField]
        private PlayerTarget target;
        [SerializeField]
        private ItemSwitch itemSwitch;

        [SerializeField]
        private int openNameId;
        [SerializeField]
        private int closeNameId;

        private const string Action_Switch = "Switch";

        /// <summary>
        /// In the editor, Reset fills both references from components on the same object.
        /// </summary>
        private void Reset()
        {
            target = GetComponent<PlayerTarget>();
            itemSwitch = GetComponent<ItemSwitch>();
        }

        void Awake()
        {
            RefreshTarget();
            target.TriggerAction += OnTriggerTarget;
        }

        private void RefreshTarget()
        {
            // State 0 (off) shows openNameId; any other state shows closeNameId.
            target.SetAction(
                GamingInputJoystick.Interact1,
                GamingInputKeyMouse.Interact1,
                Action_Switch,
                itemSwitch.State == 0 ? openNameId : closeNameId,
                TriggerMode.Normal);
        }

        private void OnTriggerTarget(ActionInfoGaming action)
        {
            if (action.ActionName == Action_Switch)
            {
                // Flips 0 to 1 and any nonzero state to 0, then registers the action again so the
                // prompt matches the new state.
                itemSwitch.SetState(itemSwitch.State == 0 ? 1 : 0);

                target.SetAction(
                    GamingInputJoystick.Interact1,
                    GamingInputKeyMouse.Interact1,
                    Action_Switch,
                    itemSwitch.State == 0 ? openNameId : closeNameId,
                    TriggerMode.Normal);
            }

        }
    }
}
