/*
 * Lists recycle machine UI kinds; a default value is Recycle.
 */
namespace Cyrivan.UISystemV2.UI
{
    public enum RecycleMachineUIType
    {
        Recycle,
        Screening,
    }
}
