namespace Cyrivan.ProficiencyNs {
    public enum ProficiencyType {
        Gather,//采集
        Workshop,//制造
        Fight,//战斗
        Social,//社交
        /// <summary>
        /// Max is 4, the count of proficiency kinds above it.
        /// </summary>
        Max,
	}
}
