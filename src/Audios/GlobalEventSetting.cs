using System;
using System.Collections.Generic;
using UnityEngine;

namespace Cyrivan.Audios
{
	/// <summary>
	/// The table of the game's sound events, loaded by AudioModule: each id stands for an event to
	/// post (play or stop), a switch group set before its event, a state group or a game parameter.
	/// </summary>
	public class GlobalEventSetting : ScriptableObject
	{
		public enum Kind
		{
			Event,
			Switch,
			State,
			Parameter
		}

		[Serializable]
		public class Entry
		{
			public string id;
			public Kind kind;
			// The switch group, state group or game parameter.
			public string group;
			// The event posted by an Event or Switch entry.
			public string eventName;
		}

		public static GlobalEventSetting Instance { get; internal set; }

		public List<Entry> entries;

		public void Execute(string id, GameObject target)
		{
			Entry entry = Find(id);
			if (entry == null)
				return;
			AkSoundEngine.PostEvent(entry.eventName, target);
		}

		/// <summary>
		/// A switch is set on the target to the value's name, then its event is posted; a state is
		/// set for the whole game.
		/// </summary>
		public void Execute(string id, GameObject target, Enum value)
		{
			Entry entry = Find(id);
			if (entry == null)
				return;
			if (entry.kind == Kind.State)
			{
				AkSoundEngine.SetState(entry.group, value.ToString());
				return;
			}
			AkSoundEngine.SetSwitch(entry.group, value.ToString(), target);
			AkSoundEngine.PostEvent(entry.eventName, target);
		}

		public void Execute(string id, GameObject target, float value)
		{
			Entry entry = Find(id);
			if (entry == null)
				return;
			AkSoundEngine.SetRTPCValue(entry.group, value, target);
		}

		// An id not in the table sounds nothing, as the engine does with an event it does not know.
		private Entry Find(string id)
		{
			return entries.Find(e => e.id == id);
		}
	}
}
