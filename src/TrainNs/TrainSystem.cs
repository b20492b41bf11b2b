/*
 * Configures trains: carriage profiles, passengers updated with seat pose, carriage kinds, daily
 * schedules with station timetables, train states and station kinds. A schedule chooses its days,
 * lists its stops in order and names which carriage docks.
 */
using ItemAsset;
using ItemAsset.PackageHelper;
using PeMap;
using Highmesh;
using Design;
using Cyrivan.EffectNs;
using Cyrivan.Appearance;
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.TrainNs
{
	[System.Serializable]
	public struct CarriageProfile
	{
		public TrainCarriageType type;
		public bool isForward;
    }

	public interface IPassenger
	{
		int NpcId { get; }

		void BeginTake();

		void EndTake();

		void UpdateAtSeatPosition(Vector3 position);

		void UpdateAtSeatRotation(Quaternion rotation);
    }

	/// <summary>
	/// The existing comments count from 1 while the values start at 0, so Passenger is 1, Freight
	/// is 2, and Broken is 3.
	/// </summary>
	public enum TrainCarriageType
	{
		Locomotive,           //  1车头
		Passenger,            //  2客车箱
		Freight,              //  3货车箱
		Broken,
    }

	[System.Serializable]
	public struct TrainSchedule
	{
		/// <summary>
		/// The 0 to 6 numbering with Sunday as 0 matches System.DayOfWeek, so
		/// (int)DateTime.DayOfWeek can be compared with week directly. allWeeks sits beside it for
		/// schedules that run every day.
		/// </summary>
		[Header("启用星期 0-6 0是星期天")]
		public bool allWeeks;
		public int week;

		[Header("运行计划表（至少2个）")]
		[Space(5)]
		public TrainTimetable[] timetables;

		[Header("列车组成")]
		public CarriageProfile[] carriages;

		/// <summary>
		/// Indexes into carriages, so it must be from 0 to carriages.Length - 1.
		/// </summary>
		[Header("停靠车厢下标")]
		public int dockCarriageIndex;
	}

	public enum TrainState
	{
		None,
		Move,
		StationEnterWait,
		Stop,
		StationLeaveWait,
	}

	public enum TrainStationType
	{
		Town,				// 小镇
		Bridge,				// 中枢
		NorthExit,			// 出口
		EastExit,			// 东口
	}

	[System.Serializable]
	public struct TrainTimetable
	{
		[Header("站点")]
		public TrainStationType station;	// 车站类型
		public bool isLeaveStation;			// 离开站台

		/// <summary>
		/// Unity's Range attribute limits only the inspector slider, so values set from code can
		/// still fall outside 0 to 23 or 0 to 59.
		/// </summary>
		[Header("进入时间(仅限当天)")]
		[Range(0, 23)]
		public int enterHour;
		[Range(0, 59)]
		public int enterMinute;

		[Header("离开时间(仅限当天)")]
		[Range(0, 23)]
		public int leaveHour;
		[Range(0, 59)]
		public int leaveMinute;
	}
}
