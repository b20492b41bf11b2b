/*
 * Normal mission data versions; the current version equals version 0.
 */
namespace Cyrivan.MissionNs
{
	public static class NormalMissionConst
	{
		public const int Version_0 = 0;        // 目前没有意义使用的常量定义
		public const int Version_Cur = 0;
	}
}
