using System.Collections;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// The part of every module that the start drives: Startup calls these in order, once each.
	/// </summary>
	public abstract class ModuleBase
	{
		protected virtual void OnInit()
		{
		}

		protected virtual void OnLoad()
		{
		}

		protected virtual IEnumerator GetLoadCoroutine()
		{
			return null;
		}

		protected virtual void OnTerminate()
		{
		}

		internal void Init()
		{
			OnInit();
		}

		internal void Load()
		{
			OnLoad();
		}

		internal IEnumerator LoadCoroutine()
		{
			return GetLoadCoroutine();
		}

		internal void Terminate()
		{
			OnTerminate();
		}
	}
}
