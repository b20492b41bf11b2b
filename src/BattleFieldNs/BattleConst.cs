/*
 * Shared battle constants. LengthAction and LengthStatus copy the Length members of BMAction and
 * BMStatus, so they follow any change to those enums. Layer_Obstruct evaluates to 1 << 10 | 1 <<
 * 11 = 1024 | 2048 = 3072.
 */
namespace Cyrivan.BattleFieldNs
{
	public static class BattleConst
	{
		public const int Map_Tag = 31;

		public const int MaxAttackCount = 2;

		/// <summary>
		/// As a layer mask: Layers.Ground and Layers.Building.
		/// </summary>
		public const int Layer_Obstruct = (1 << Layers.Ground) | (1 << Layers.Building);

		public const float Time_Min = 1f;

		public const float Time_Max = 2f;

		public const int LengthAction = (int)BMAction.Length;

		public const int LengthStatus = (int)BMStatus.Length;

		public const string TargetName = "BattleTargetID";

		public const string BehaviorName = "BattleBehaviorName";
	}
}
