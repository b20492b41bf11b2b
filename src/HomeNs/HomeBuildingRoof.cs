namespace Cyrivan.HomeNs
{
	/// <summary>
	/// The roof of a building, Row by Column cells.
	/// </summary>
	public class HomeBuildingRoof
	{
		public int Id { get; set; }

		public int Row { get; set; }

		public int Column { get; set; }

		/// <summary>
		/// The roof this one was cloned from, for a preview; null otherwise.
		/// </summary>
		public HomeBuildingRoof ReferenceRoof { get; set; }
	}
}
