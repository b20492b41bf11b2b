using System;

namespace Cyrivan
{
	/// <summary>
	/// A point of game time to the minute, on the same calendar as System.DateTime.
	/// </summary>
	public struct GameDateTime
	{
		private readonly DateTime value;

		public GameDateTime(int year, int month, int day, int hour, int minute)
		{
			value = new DateTime(year, month, day, hour, minute, 0);
		}

		private GameDateTime(DateTime value)
		{
			this.value = value;
		}

		public int Month
		{
			get { return value.Month; }
		}

		public int Day
		{
			get { return value.Day; }
		}

		public GameDateTime AddMinutes(int minutes)
		{
			return new GameDateTime(value.AddMinutes(minutes));
		}
	}
}
