/*
 * Trigger kinds; Enter is 0 and the default, and Exit is 1.
 */
namespace Cyrivan.MissionNs
{
    // 触发类型，进入、离开
    public enum InteractType
    {
        Enter,
        Exit,
    }
}
