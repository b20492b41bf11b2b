/*
 * Plain value struct for one production entry, carrying an untyped userData object.
 */
namespace Cyrivan.MachineNs
{
	public struct ProductInfo
	{
		public int makeCount;				// 制作次数
		public float eachMinutesCost;		// 单次所花分钟数
		public object userData;
	}
}
