using System;

namespace Cyrivan.FxNs
{
	[Serializable]
	public class FxPrototype
	{
	}
}
