/*
 * Lists three action outcomes; Success is 0, so default(ActionResult) is Success.
 */
namespace Cyrivan.ActionNs
{
	public enum ActionResult
	{
		Success,
		Failure,
		Running
	}
}
