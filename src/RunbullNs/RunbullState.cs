/*
 * Round phases from Prepare (0) to Finish (4) in declared order.
 */
namespace Cyrivan.RunbullNs
{
    public enum RunbullState
    {
        Prepare,
        Run,
        Wait,
        End,
        Finish,
    }
}
