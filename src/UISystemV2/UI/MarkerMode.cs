/*
 * Lists marker modes as ints; a default value is Area, which is 0.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum MarkerMode : int
	{
		Area,
		Pointer,
	}

}
