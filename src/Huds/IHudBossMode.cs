/*
 * Declares a HUD query for boss mode and the boss icon path.
 */
namespace Cyrivan.Huds
{
	public interface IHudBossMode
	{
		bool BossMode();

		string GetBossIconPath();
	}
}
