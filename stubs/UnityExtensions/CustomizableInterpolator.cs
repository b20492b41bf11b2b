// Stand-in for the UnityExtensions store asset: the interpolator type the game names.
namespace UnityExtensions
{
	public struct CustomizableInterpolator
	{
		public enum Type
		{
			Linear,
		}
	}
}
