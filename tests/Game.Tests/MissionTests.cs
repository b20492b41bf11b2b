/*
 * Tests MissionUtil condition strings against mission states read from a save. SaveWith builds a
 * save holding only the mission manager's part. In these strings a comma joins missions that must
 * all match and a bar separates groups, any one of which is enough. A mission with no saved state,
 * such as 1005, counts as not matching.
 */
using System.IO;
using Cyrivan.FrameworkNs;
using Cyrivan.MissionNs;
using Xunit;

namespace Game.Tests
{
	public class MissionTests
	{
		// A save holding only the mission manager's part, as Startup writes it: name, length, bytes.
		private static byte[] SaveWith(params (int id, MissionState state)[] missions)
		{
			var part = new MemoryStream();
			var partWriter = new BinaryWriter(part);
			// The part holds a count, then one id and one state as int for each mission.
			partWriter.Write(missions.Length);
			foreach (var mission in missions)
			{
				partWriter.Write(mission.id);
				partWriter.Write((int)mission.state);
			}
			var save = new MemoryStream();
			var writer = new BinaryWriter(save);
			// BinaryWriter writes the string with a length prefix.
			writer.Write(typeof(MissionManager).FullName);
			writer.Write((int)part.Length);
			writer.Write(part.ToArray());
			return save.ToArray();
		}

		[Fact]
		public void ConditionsAnswerFromTheSavedMissionStates()
		{
			Scene.StartGame(SaveWith((1001, MissionState.Accomplished), (1002, MissionState.Accomplished), (1003, MissionState.Failed)));
			// 1001 and 1002 are both accomplished, so the first group holds even though 1005 is
			// unknown.
			Assert.True(MissionUtil.CheckMissionAccomplishedCondition("1001,1002|1005"));
			Assert.False(MissionUtil.CheckMissionAccomplishedCondition("1005|1006"));
			Assert.True(MissionUtil.CheckMissionFailCondition("1003"));
			// Contains checks only whether the id appears in any group, whatever its state.
			Assert.True(MissionUtil.CheckMissionConditionContains("1001,1002|1005", 1005));
			byte[] save = Startup.Save();
			Startup.Terminate();

			// The states are read back from the save the game just wrote.
			Scene.StartGame(save);
			Assert.True(MissionUtil.CheckMissionAccomplishedCondition("1001,1002"));
			Assert.True(MissionUtil.CheckMissionFailCondition("1003"));
			Startup.Terminate();
		}

		[Fact]
		public void AGroupNeedsEveryMissionInIt()
		{
			Scene.StartGame(SaveWith((1001, MissionState.Accomplished), (1003, MissionState.Failed), (1004, MissionState.Running)));
			// 1003 failed, so the group joining it with 1001 is not accomplished.
			Assert.False(MissionUtil.CheckMissionAccomplishedCondition("1001,1003"));
			// A running mission does not count as accomplished.
			Assert.False(MissionUtil.CheckMissionAccomplishedCondition("1004"));
			// 1001 did not fail, so "1003,1001" is not a fail condition, while "1001|1003" holds
			// through 1003 alone.
			Assert.False(MissionUtil.CheckMissionFailCondition("1003,1001"));
			Assert.True(MissionUtil.CheckMissionFailCondition("1001|1003"));
			// 1005 is in none of the groups.
			Assert.False(MissionUtil.CheckMissionConditionContains("1001,1003|1004", 1005));
			Startup.Terminate();
		}
	}
}
