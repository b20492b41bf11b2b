using System.Collections.Generic;

namespace Cyrivan
{
	/// <summary>
	/// Who blocks the player's input: input is read only while nobody does.
	/// </summary>
	public class InputMgr
	{
		private readonly List<object> disablers = new List<object>();

		public bool InputEnabled
		{
			get { return disablers.Count == 0; }
		}

		public void AddDisableInputIfNotExist(object disabler)
		{
			if (!disablers.Contains(disabler))
			{
				disablers.Add(disabler);
			}
		}

		public void RemoveDisableInput(object disabler)
		{
			disablers.Remove(disabler);
		}
	}
}
