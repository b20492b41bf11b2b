/*
 * Interface through which a type reports its level as an integer.
 */
namespace Cyrivan.PathfinderNs
{
	public interface MultiLevelInfo
	{
		int GetLevel();
	}
}
