/*
 * Declares three serializable newspaper classes (config, content and cover), each with an empty
 * body.
 */
using System;

namespace Cyrivan.NewspaperNs
{
	[Serializable]
	public class NewspaperConfig
	{
	}

	[Serializable]
	public class NewspaperContent
	{
	}

	[Serializable]
	public class NewspaperCover
	{
	}
}
