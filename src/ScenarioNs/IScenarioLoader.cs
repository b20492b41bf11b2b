/*
 * Supplies the IEnumerator that a caller runs as the scenario's loading coroutine.
 */
using System.Collections;

namespace Cyrivan.ScenarioNs
{
	public interface IScenarioLoader
	{
		IEnumerator GetLoadingCoroutine();
	}
}
