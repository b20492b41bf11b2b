/*
 * Declares ExperimentConfig, a serializable class without any fields.
 */
using System;

namespace Cyrivan.ExperimentNs
{
	[Serializable]
	public class ExperimentConfig
	{
	}
}
