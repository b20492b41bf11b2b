namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// A module whose state goes into the save: Startup writes and reads it through SafeWriter and
	/// SafeReader.
	/// </summary>
	public abstract class ArchivableModule<T> : Module<T>, IArchivable where T : ArchivableModule<T>
	{
		protected abstract void Serialize(SafeWriter w);

		protected abstract void Deserialize(SafeReader r);

		void IArchivable.Write(SafeWriter w)
		{
			Serialize(w);
		}

		void IArchivable.Read(SafeReader r)
		{
			Deserialize(r);
		}
	}

	internal interface IArchivable
	{
		void Write(SafeWriter w);

		void Read(SafeReader r);
	}
}
