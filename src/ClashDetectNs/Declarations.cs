/*
 * Declares four empty classes with no members or base types.
 */
namespace Cyrivan.ClashDetectNs
{
	public class ClashTarget
	{
	}

	public class HitResult
	{
	}

	public class PartInfo
	{
	}

	public class FactionHandle
	{
	}
}
