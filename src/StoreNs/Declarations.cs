/*
 * Declares GroupProductBaseData, a serializable class that has no members.
 */
using System;

namespace Cyrivan.StoreNs
{
	[Serializable]
	public class GroupProductBaseData
	{
	}
}
