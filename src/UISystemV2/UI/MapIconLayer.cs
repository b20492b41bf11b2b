/*
 * Lists map icon layers as ints; a default value is Current, which is 0.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum MapIconLayer : int
	{
		Current,
		UpLayer,
		DownLayer,
	}

}
