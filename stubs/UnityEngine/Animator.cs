// Stand-in for the Unity engine: Animator without an animation controller. It keeps its parameters;
// the tag of each layer's current state, and of the state it moves to, is given as a scene would.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animator : Behaviour
	{
		// One entry a layer; "" is a state without a tag, or no transition.
		[SerializeField] private string[] m_CurrentStateTags = new string[0];
		[SerializeField] private string[] m_NextStateTags = new string[0];
		private readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
		private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

		public int layerCount { get { return m_CurrentStateTags.Length; } }

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(m_CurrentStateTags[layerIndex]); }
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(layerIndex < m_NextStateTags.Length ? m_NextStateTags[layerIndex] : ""); }

		// A trigger is a bool that stays set until a transition uses it; none does here.
		public void SetTrigger(string name) { m_Bools[name] = true; }
		public void SetBool(string name, bool value) { m_Bools[name] = value; }
		public void SetFloat(string name, float value) { m_Floats[name] = value; }
		public bool GetBool(string name) { return m_Bools.TryGetValue(name, out bool value) && value; }
		public float GetFloat(string name) { return m_Floats.TryGetValue(name, out float value) ? value : 0f; }

		public void WriteDefaultValues()
		{
		}
	}

	public struct AnimatorStateInfo
	{
		private readonly string m_Tag;

		internal AnimatorStateInfo(string tag)
		{
			m_Tag = tag;
		}

		public bool IsTag(string tag) { return !string.IsNullOrEmpty(m_Tag) && m_Tag == tag; }
	}
}
