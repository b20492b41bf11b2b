/*
 * Declares three empty interfaces, with no members to implement.
 */
namespace Cyrivan.Huds
{
	public interface IHud
	{
	}

	public interface IIndicatorHudMonsterInfo
	{
	}

	public interface IIndicatorHudName
	{
	}
}
