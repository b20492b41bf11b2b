using System.IO;

namespace Cyrivan
{
	/// <summary>
	/// Reads back, in the same order, what a SafeWriter wrote.
	/// </summary>
	public class SafeReader
	{
		private readonly BinaryReader reader;

		public SafeReader(Stream stream)
		{
			reader = new BinaryReader(stream);
		}

		public int ReadInt32()
		{
			return reader.ReadInt32();
		}

		public string ReadString()
		{
			return reader.ReadString();
		}

		public float ReadSingle()
		{
			return reader.ReadSingle();
		}
	}
}
