/*
 * String names for the attack, defence, dodge and recover utilities, held as compile-time
 * constants.
 */
namespace Cyrivan.MonsterNs
{
	public static class MonsterConst
	{
		public const string Utility_Name_Attack = "Attack";
		public const string Utility_Name_Defence = "Defence";
		public const string Utility_Name_Dodge = "Doage";
		public const string Utility_Name_Recover = "Recover";
	}
}
