namespace Cyrivan.DesignerConfig
{
	/// <summary>
	/// A table asset: its lookup key and its rows of one row type.
	/// </summary>
	public interface IConfig
	{
		string GetKey();

		T[] GetConfigs<T>();
	}
}
