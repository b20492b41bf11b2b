using System.IO;

namespace Cyrivan
{
	/// <summary>
	/// Writes binary values in order, for a SafeReader to read back.
	/// </summary>
	public class SafeWriter
	{
		private readonly BinaryWriter writer;

		public SafeWriter(Stream stream)
		{
			writer = new BinaryWriter(stream);
		}

		public void WriteInt32(int value)
		{
			writer.Write(value);
		}

		public void WriteString(string value)
		{
			writer.Write(value);
		}

		public void WriteSingle(float value)
		{
			writer.Write(value);
		}
	}
}
