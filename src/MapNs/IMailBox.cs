/*
 * Mailbox map entry: the IMap members plus an icon string.
 */
using Cyrivan.ScenarioNs;
using UnityEngine;

namespace Cyrivan.MapNs
{
	public interface IMailBox : IMap
	{
		string GetIconStr();
	}
}
