/*
 * Lists map icon kinds as ints; a default value is Icon, which is 0.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum MapIconType : int
	{
		Icon,
		Text,
		Prefab,
	}

}
