/*
 * Two loop modes; Revert is 0, so default(LoopMode) is Revert.
 */
namespace Cyrivan
{
	public enum LoopMode
	{
		Revert,
		Continue
	}
}
