/*
 * Declares empty classes; HidenSeekItemProto is serializable, while HidenSeekAttr is not.
 */
using System;

namespace Cyrivan.FestivalNs.HidenSeek
{
	[Serializable]
	public class HidenSeekItemProto
	{
	}

	public class HidenSeekAttr
	{
	}
}
