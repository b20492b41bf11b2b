/*
 * Declares catalog kinds, state trigger kinds and four entry states; StateType runs from Hidden at
 * 0 to Unlocked at 3.
 */
using UnityEngine;

namespace Cyrivan.IllustrationNs
{
	public enum CatalogType
	{
		Item,
		Life,
		Location
	}
	public enum StateTriggerType
	{
		None,
		StatisticsAdd,
		ItemGetToBag,
		BlueprintUnlock,
		EnterArea,
		CookingUnlock,
		StoreShowItem,
		AcceptTask,
		KillMonster,
		KickTree,
		ChopTree,
		InteractSceneItem,
		ResourcePoint,
		HitTumbleweed
	}
	public enum StateType
	{
		Hidden,
		Masked,
		Known,
		Unlocked
	}
}
