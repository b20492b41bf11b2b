using System.Collections;
using Cyrivan.FrameworkNs;
using UnityEngine;

namespace Cyrivan.TimeNs
{
	/// <summary>
	/// The game clock: the minutes passed since the start time advance with the frames' scaled
	/// time, and are saved with the game.
	/// </summary>
	public class TimeModule : ArchivableModule<TimeModule>
	{
		private TimeSetting setting;
		private int minutes;
		private float fraction;

		public GameDateTime CurrentTime
		{
			get { return new GameDateTime(setting.startYear, setting.startMonth, setting.startDay, setting.startHour, 0).AddMinutes(minutes); }
		}

		protected override IEnumerator GetLoadCoroutine()
		{
			var operation = AssetMgr.CreateAssetProvider("time").LoadAssetAsync<TimeSetting>("TimeSetting");
			yield return operation;
			setting = operation.GetAsset();
			StartCoroutine(Run());
		}

		private IEnumerator Run()
		{
			while (true)
			{
				fraction += Time.deltaTime * setting.minutesPerSecond;
				int passed = Mathf.FloorToInt(fraction);
				minutes += passed;
				fraction -= passed;
				yield return null;
			}
		}

		protected override void Serialize(SafeWriter w)
		{
			w.WriteInt32(minutes);
		}

		protected override void Deserialize(SafeReader r)
		{
			minutes = r.ReadInt32();
			fraction = 0f;
		}
	}
}
