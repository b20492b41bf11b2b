/*
 * Inspector-serialized list of special item rules attached to one additive scene.
 */
using Cyrivan.ScenarioNs;
using System;
using System.Collections.Generic;

namespace Cyrivan.RandomDungeonNs
{
	[Serializable]
	public struct AbandeonSpecialItemSetting
	{
		[Label("场景")]
		public AdditiveScene scene;

		public List<SpecialItem> specialItems;
	}
}
