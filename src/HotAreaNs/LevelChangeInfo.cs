namespace Cyrivan.HotAreaNs
{
	/// <summary>
	/// The boundary between tier i and tier i+1 of a LeveledHotArea, as squared horizontal
	/// distances: an agent is added by sqrDistance, moves in below sqrMinDistance and out above
	/// sqrMaxDistance.
	/// </summary>
	public struct LevelChangeInfo
	{
		public float sqrDistance;
		public float sqrMinDistance;
		public float sqrMaxDistance;
	}
}
