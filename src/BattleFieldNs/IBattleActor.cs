/*
 * Battle decision inputs: percentages, range limits, and lookups of behaviors and weights by
 * index.
 */
namespace Cyrivan.BattleFieldNs
{
	public interface IBattleActor
	{
		bool canThink { get; }

		float atkPercent { get; }

		float actPercent { get; }

		float defPercent { get; }

		float hpPercent { get; }

		int adjustId { get; }

		float minBattleRange { get; }

		float maxBattleRange { get; }

		bool HasStateBehavior(int idx);

		bool HasActionBehavior(int idx);

		/// <summary>
		/// Each Try method returns a bool and must assign both out strings, as C# requires for
		/// every out parameter.
		/// </summary>
		bool TryGetStateBehavior(int idx, out string behavior, out string behaviorData);

		bool TryGetActionBehavior(int idx, out string behavior, out string behaviorData);

		float GetAdjustWeight(int idx);

		void SetAttackNumber(int number);
	}
}
