using UnityEngine;

namespace Cyrivan.StoryScript
{
	/// <summary>
	/// TickResult
	/// </summary>
	public enum TickResult
	{
		Running = 0,
		Finished,
		/// <summary>
		/// Max is a count (2), not a result, so keep it last.
		/// </summary>
		Max
	}
}
