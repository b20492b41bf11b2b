/*
 * Connects objects placed in a scene to drama agents so that timelines can drive their animators.
 * On Start, SceneDramaObj uses SceneInfoMgr to look up a SceneDramaInst by name and registers
 * itself under its dramaName and index; on destroy it registers null in the same slot.
 * SceneDramaAnimatorSwitcher, when enabled on a child that has an Animator, hands that Animator to
 * the nearest SceneDramaObj in its parents, so enabling a different child changes which Animator
 * is driven. SceneDramaThing is the agent side: it keeps the bool states and float parameters it
 * was given and replays them whenever SetSceneDramaObj binds a new object, then raises
 * onModelLoaded.
 */
using Cyrivan.DramaNs;
using Cyrivan.FrameworkNs;
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.SceneInfoNs
{
    /// <summary>
    /// Both lookups are cached and repeated only while still null, so each time the object is
    /// re-enabled it sends the same Animator to the parent again without searching.
    /// </summary>
    [RequireComponent(typeof(Animator))]
    public class SceneDramaAnimatorSwitcher : MonoBehaviour
    {
        Animator animator;
        SceneDramaObj dramaObj;

        private void OnEnable()
        {
            if (null == animator)
            {
                animator = GetComponent<Animator>();
            }
            if (null == dramaObj)
            {
                dramaObj = GetComponentInParent<SceneDramaObj>();
            }
            // Every enable sends the Animator again, so among several children of one
            // SceneDramaObj, the one enabled most recently is the one it drives. If no
            // SceneDramaObj is found on this object or its parents, nothing happens.
            if (null != animator && null != dramaObj)
            {
                dramaObj.SetAnimator(animator);
            }
        }
    }

    /// <summary>
    /// Wraps one Animator and forwards trigger, bool and float calls to it; each call does nothing
    /// while no Animator is set.
    /// </summary>
    public class SceneDramaObj : MonoBehaviour
    {
        [SerializeField]
        string sceneDramaObjName;
        [SerializeField]
        Transform dramaTrans;
        [SerializeField]
        string dramaName;
        [SerializeField]
        int index;
        [SerializeField]
        Animator animator;

        // 头顶状态栏挂点（NPC名字Slider，npc, pc对话初始化需用）
        public Transform headInfoTrans;
        SceneDramaInst dramaInst;

        /// <summary>
        /// Runs in the editor when the component is added or reset. It defaults the lookup name to
        /// the GameObject's name and takes the first Animator in the children, including inactive
        /// ones.
        /// </summary>
        private void Reset()
        {
            sceneDramaObjName = name;
            animator = GetComponentInChildren<Animator>(true);
        }

        private void Start()
        {
            string instName = sceneDramaObjName;
            // When dramaTrans is assigned, that Transform's object name replaces sceneDramaObjName
            // as the lookup key.
            if (null != dramaTrans)
            {
                instName = dramaTrans.name;
            }
            // If the key is empty, registration is skipped, dramaInst stays null, and OnDestroy
            // does nothing.
            if (!string.IsNullOrEmpty(instName))
            {
                dramaInst = Module<SceneInfoMgr>.Self.GetInfoByName<SceneDramaInst>(instName);
                if (null != dramaInst)
                {
                    // OnDestroy clears the slot using the same dramaName and index, so both values
                    // must stay unchanged between Start and OnDestroy.
                    dramaInst.SetSceneDramaObj(dramaName, index, this);
                }
            }
        }

        private void OnDestroy()
        {
            if (null != dramaInst)
            {
                dramaInst.SetSceneDramaObj(dramaName, index, null);
            }
        }

        /// <summary>
        /// Makes the outgoing Animator write its stored default values before the new one replaces
        /// it.
        /// </summary>
        public void SetAnimator(Animator anim)
        {
            if (null != animator)
            {
                animator.WriteDefaultValues();
            }
            animator = anim;
        }

        /// <summary>
        /// Matches animName against state tags, not state names, on every layer, and checks both
        /// the current state and the state being transitioned to. For example, a state tagged
        /// "Open" that is still being blended into already counts as playing.
        /// </summary>
        public bool IsAnimPlaying(string animName)
        {
            if (null != animator)
            {
                int layerCount = animator.layerCount;
                for (int i = 0; i < layerCount; i++)
                {
                    if (animator.GetCurrentAnimatorStateInfo(i).IsTag(animName) ||
                        animator.GetNextAnimatorStateInfo(i).IsTag(animName))
                        return true;
                }
            }
            return false;
        }

        public GameObject GetAnimObj()
        {
            if (null != animator)
            {
                return animator.gameObject;
            }
            return null;
        }

        /// <summary>
        /// animName must exist as a trigger parameter on the controller.
        /// </summary>
        public void PlayAnim(string animName)
        {
            if (null != animator)
            {
                animator.SetTrigger(animName);
            }
        }

        public void SetAnimFloat(string param, float value)
        {
            if (null != animator)
            {
                animator.SetFloat(param, value);
            }
        }

        public void SetAnimState(string animName, bool state)
        {
            if (null != animator)
            {
                animator.SetBool(animName, state);
            }
        }
    }


    /// <summary>
    /// Drama agent for a fixed scene object: GetPosition and GetRotation always return zero and the
    /// setters are ignored. The animation calls work whether or not a SceneDramaObj is bound yet.
    /// </summary>
    public class SceneDramaThing : ITimelineDramaAgentThing
    {
        SceneDramaObj dramaObj;
        ITimelineDramaAgent dramaAgent;
        /// <summary>
        /// Bool parameters currently set to true, with no duplicates. They are replayed on each
        /// bind.
        /// </summary>
        List<string> animStates;
        /// <summary>
        /// Only non-zero float values are kept here. Setting a float to zero removes its entry, so
        /// it is not sent again on the next bind.
        /// </summary>
        Dictionary<string, float> animFloats;

        public System.Action onModelLoaded;

        public bool isLoaded
        {
            // True only while a SceneDramaObj is bound.
            get { return null != dramaObj; }
        }
        public SceneDramaThing()
        {
            animStates = new List<string>();
            animFloats = new Dictionary<string, float>();
        }

        /// <summary>
        /// Binding null unbinds but keeps the cached states, so a later bind restores them.
        /// onModelLoaded fires only for a non-null bind, after the replay, so listeners see the
        /// parameters already applied.
        /// </summary>
        public void SetSceneDramaObj(SceneDramaObj dramaObj)
        {
            this.dramaObj = dramaObj;
            if (null != dramaObj)
            {
                foreach (var animState in animStates)
                {
                    dramaObj.SetAnimState(animState, true);
                }
                foreach (var kv in animFloats)
                {
                    dramaObj.SetAnimFloat(kv.Key, kv.Value);
                }

                if (onModelLoaded != null)
                    onModelLoaded();
            }
        }

        public void SetOwner(ITimelineDramaAgent dramaAgent)
        {
            this.dramaAgent = dramaAgent;
        }

        void IDramaAgent.Begin()
        {
        }

        void IDramaAgent.End()
        {
        }

        GameObject ITimelineAgentThing.GetAnimatorGameObject()
        {
            if (null != dramaObj)
            {
                return dramaObj.GetAnimObj();
            }
            return null;
        }

        string IDramaAgent.GetDebugInfo()
        {
            if (null != dramaObj)
            {
                return dramaObj.name;
            }
            return string.Empty;
        }

        ITimelineDramaAgent ITimelineAgentThing.GetOwner()
        {
            return dramaAgent;
        }

        Vector3 IDramaAgent.GetPosition()
        {
            return Vector3.zero;
        }

        Vector3 IDramaAgent.GetRotation()
        {
            return Vector3.zero;
        }

        bool IInteractableDramaAgent.IsAnimPlaying(string animName)
        {
            if (null != dramaObj)
            {
                return dramaObj.IsAnimPlaying(animName);
            }
            return false;
        }

        void IInteractableDramaAgent.PlayAnim(string animName)
        {
            if (null != dramaObj)
            {
                dramaObj.PlayAnim(animName);
            }
        }

        void IInteractableDramaAgent.StopAnim(string animName)
        {
            // Clears a bool parameter in the same way as SetAnimState(animName, false); triggers
            // are not affected.
            animStates.Remove(animName);
            if (null != dramaObj)
            {
                dramaObj.SetAnimState(animName, false);
            }
        }

        void IInteractableDramaAgent.SetAnimFloat(string param, float value)
        {
            // Example: SetAnimFloat("Speed", 0.5f) stores 0.5; a later SetAnimFloat("Speed", 0f)
            // sends 0 to the bound animator and drops the entry, so a later bind does not send
            // Speed at all.
            if (value == 0f)
            {
                animFloats.Remove(param);
            }
            else
            {
                animFloats[param] = value;
            }
            if (null != dramaObj)
            {
                dramaObj.SetAnimFloat(param, value);
            }
        }

        void IInteractableDramaAgent.SetAnimState(string param, bool state)
        {
            if (state)
            {
                if (!animStates.Contains(param))
                {
                    animStates.Add(param);
                }
            }
            else
            {
                animStates.Remove(param);
            }
            if (null != dramaObj)
            {
                dramaObj.SetAnimState(param, state);
            }
        }

        void IDramaAgent.SetPosition(Vector3 pos) { /* 场景物件没必要设定pos（设定上不允许） */ }

        void IDramaAgent.SetRotation(Vector3 rot) { /* 场景物件没必要设定rot（设定上不允许） */ }

        void IInteractableDramaAgent.AddHideInfoLocker(Locker locker)
        {
        }

        void IInteractableDramaAgent.RemoveHideInfoLocker(Locker locker)
        {
        }

        bool IInteractableDramaAgent.GetHeadInfoTrans(out Transform headInfoTrans)
        {
            // Returns true whenever an object is bound, even if its headInfoTrans field is
            // unassigned.
            if (null == dramaObj)
            {
                headInfoTrans = null;
                return false;
            }
            headInfoTrans = dramaObj.headInfoTrans;
            return true;
        }

        bool IInteractableDramaAgent.SetHeadInfoTrans(Transform headInfoTrans) { /* 场景物件的头顶挂点是固定的 */ return true; }
    }
}
