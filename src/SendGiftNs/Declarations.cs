/*
 * Declares three serializable gift classes, each with an empty body.
 */
using System;

namespace Cyrivan.SendGiftNs
{
	[Serializable]
	public class GiftLikeTell
	{
	}

	[Serializable]
	public class GiftShowResult
	{
	}

	[Serializable]
	public class GiftSpecialShowResult
	{
	}
}
