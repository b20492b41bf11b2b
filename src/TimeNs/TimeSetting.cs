using UnityEngine;

namespace Cyrivan.TimeNs
{
	/// <summary>
	/// The game time a new game starts at, and how many game minutes pass in one second of frames.
	/// </summary>
	public class TimeSetting : ScriptableObject
	{
		public int startYear;
		public int startMonth;
		public int startDay;
		public int startHour;
		public float minutesPerSecond;
	}
}
