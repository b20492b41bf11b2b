/*
 * Declares a contract with paired begin-waiting and end-waiting calls.
 */
namespace Cyrivan.GreenModNs
{
	public interface INotifier
	{
		void BeginWaiting();

		void EndWaiting();
	}
}
