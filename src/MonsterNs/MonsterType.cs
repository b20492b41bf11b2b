/*
 * Monster ranks; None is -1, so default(MonsterType) is Common.
 */
namespace Cyrivan.MonsterNs
{
	public enum MonsterType
	{
		None    = -1,
		Common  = 0,
		Elite,
		Boss
	}
}
