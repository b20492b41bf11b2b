namespace Cyrivan.BattleFieldNs
{
	public static class BattleConst
	{
		public const int Map_Tag = 31;

		public const int MaxAttackCount = 2;

		/// <summary>
		/// As a layer mask, 3072 sets bits 10 and 11: Layers.Ground and Layers.Building.
		/// </summary>
		public const int Layer_Obstruct = 3072;

		public const float Time_Min = 1f;

		public const float Time_Max = 2f;

		public const int LengthAction = 7;

		public const int LengthStatus = 7;

		public const string TargetName = "BattleTargetID";

		public const string BehaviorName = "BattleBehaviorName";
	}
}
