// Stand-in for the Wwise sound engine (AkSoundEngine of its Unity integration): events posted and
// switches and game parameters set on a game object, states set for the whole game.
// Non-Wwise calls: AkSoundEngine.Emitter(gameObject) and AkSoundEngine.State(stateGroup) read what
// the game has set.
using System.Collections.Generic;
using UnityEngine;

public static class AkSoundEngine
{
	private static readonly List<AkEmitter> s_Emitters = new List<AkEmitter>();
	private static readonly Dictionary<string, string> s_States = new Dictionary<string, string>();

	public static void PostEvent(string eventName, GameObject gameObject)
	{
		Emitter(gameObject).postedEvents.Add(eventName);
	}

	public static void SetSwitch(string switchGroup, string switchState, GameObject gameObject)
	{
		Emitter(gameObject).switches[switchGroup] = switchState;
	}

	public static void SetState(string stateGroup, string state)
	{
		s_States[stateGroup] = state;
	}

	public static void SetRTPCValue(string rtpcName, float value, GameObject gameObject)
	{
		Emitter(gameObject).rtpcValues[rtpcName] = value;
	}

	// The engine's side of one game object, made on its first call.
	public static AkEmitter Emitter(GameObject gameObject)
	{
		AkEmitter emitter = s_Emitters.Find(e => (object)e.gameObject == gameObject);
		if (emitter == null)
		{
			emitter = new AkEmitter(gameObject);
			s_Emitters.Add(emitter);
		}
		return emitter;
	}

	// The state last set for the group, or null.
	public static string State(string stateGroup)
	{
		return s_States.TryGetValue(stateGroup, out string state) ? state : null;
	}
}

// What the engine holds for one game object: the events posted on it, in order, and its switch
// and game parameter values.
public class AkEmitter
{
	public readonly GameObject gameObject;
	public readonly List<string> postedEvents = new List<string>();
	public readonly Dictionary<string, string> switches = new Dictionary<string, string>();
	public readonly Dictionary<string, float> rtpcValues = new Dictionary<string, float>();

	internal AkEmitter(GameObject gameObject)
	{
		this.gameObject = gameObject;
	}
}
