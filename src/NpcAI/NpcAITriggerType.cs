namespace Cyrivan.NpcAI
{
	/// <summary>
	/// Lists eight trigger kinds: real or game time, field of view, their combinations, and events.
	/// </summary>
	public enum NpcAITriggerType
	{
		TimeReal,
		TimeGame,
		TimeRealFov,
		TimeGameFov,

		Fov,

		FovTimeReal,
		FovTimeGame,

		Event,
	}
}
