/*
 * Declares eleven serializable mission classes, from FixMissionItem through OrderOrg, each with an
 * empty body, so none of them carries any data or behaviour of its own.
 */
using System;

namespace Cyrivan.MissionNs
{
	[Serializable]
	public class FixMissionItem
	{
	}

	[Serializable]
	public class MPPublisherConfig
	{
	}

	[Serializable]
	public class MissionRequire
	{
	}

	[Serializable]
	public class MissionRewardsDatabase
	{
	}

	[Serializable]
	public class NormalMissionConfig
	{
	}

	[Serializable]
	public class NormalMissionRewardConfig
	{
	}

	[Serializable]
	public class NormalMissionTargetConfig
	{
	}

	[Serializable]
	public class NormalMissionTaskConfig
	{
	}

	[Serializable]
	public class NpcRepairTargetData
	{
	}

	[Serializable]
	public class OrderNpc
	{
	}

	[Serializable]
	public class OrderOrg
	{
	}
}
