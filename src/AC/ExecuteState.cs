/*
 * Declares three execute states, numbered 0 through 2 in order: Start, Done, Finish.
 */
namespace Cyrivan.AC
{
	public enum ExecuteState
	{
		Start,
		Done,
		Finish
	}
}
