namespace Cyrivan.SandFishingNs
{
	/// <summary>
	/// default(LengthUnit) is mm (0), not none (-1); the same holds for WeightUnit and mg.
	/// </summary>
	public enum LengthUnit
	{
		none = -1,
		mm   = 0,   // 毫米 1000 = 1米 
		cm   = 1,   // 厘米 100 = 1米
        m    = 2,   // 米
        km   = 3    // 公里
	}

	public enum WeightUnit
	{
		none = -1,
		mg   = 0,   // 毫克	1000000
		g    = 1,   // 克	1000
		kg   = 2,   // 千克	1
		t    = 3    // 吨	0.001
	}
}
