/*
 * Attribute modifier kinds; ModifyData has one float per ModifyAttrType member, in the same order.
 */
namespace Cyrivan.Attr
{
	public enum ModifyAttrType
	{
		BasePlus,
		PlusRatio,
		RatioRatio,
		FinalPlus
	}

	public struct ModifyData
	{
		public float basePlus;

		public float plusRatio;

		public float ratioRatio;

		public float finalPlus;
	}

	public enum OperatorAttrType
	{
		Plus,
		PlusByMaxPercent
	}
}
