/*
 * Declares GeneralDialog and InMissionTalkDatabase, two serializable classes without fields.
 */
using System;

namespace Cyrivan.ConversationNs
{
	[Serializable]
	public class GeneralDialog
	{
	}

	[Serializable]
	public class InMissionTalkDatabase
	{
	}
}
