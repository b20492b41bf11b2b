namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// The rows of one table, in file order; a table that is not there reads as empty.
	/// </summary>
	public class ConfigReader<Row>
	{
		private readonly Row[] rows;

		internal ConfigReader(Row[] rows)
		{
			this.rows = rows ?? new Row[0];
		}

		public int Count
		{
			get { return rows.Length; }
		}

		public Row this[int index]
		{
			get { return rows[index]; }
		}
	}
}
