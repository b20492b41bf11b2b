namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// One shared instance of T, made on first use.
	/// </summary>
	public class Singleton<T> where T : class, new()
	{
		private static T instance;

		public static T Instance
		{
			get { return instance ??= new T(); }
		}
	}
}
