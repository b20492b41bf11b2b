/*
 * Declares FavorRelationInfluenceData, a serializable class without any fields.
 */
using System;

namespace Cyrivan.FavorSystemNs
{
	[Serializable]
	public class FavorRelationInfluenceData
	{
	}
}
