/*
 * Declares one contract: implementers report through IsChanged whether they have changed.
 */
namespace Cyrivan.CyrivanGDCNs
{
	public interface CyrivanGDCInterface
	{
		bool IsChanged();
	}
}
