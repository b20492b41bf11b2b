/*
 * Declares FestivalGiftConfig, a serializable class without any fields.
 */
using System;

namespace Cyrivan.FestivalNs.GiftNs
{
	[Serializable]
	public class FestivalGiftConfig
	{
	}
}
