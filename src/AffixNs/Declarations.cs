/*
 * Declares GroupConflict, an empty class that is marked serializable.
 */
using System;

namespace Cyrivan.AffixNs
{
	[Serializable]
	public class GroupConflict
	{
	}
}
