/*
 * Declares a machine status indicator. It reports time and count text, an icon path, an item name,
 * water, fuel, power and sand states, and a working flag. It raises seven change events, with fuel
 * and power sharing one.
 */
using System;

namespace Cyrivan.Indicators
{
	public interface IIndicatorMachineInfo : IIndicator, IIndicatorHudPos
	{
		event Action OnTimeChange;

		event Action OnCountChange;

		event Action OnItemChange;

		event Action OnWorkingChange;

		event Action OnWaterStatetChange;

		event Action OnFuelPowerStateChange;

		event Action OnSandStateChange;

		string GetTimeString();

		string GetCountString();

		string GetIconPath();

		string GetItemName();

		float GetWaterState();

		float GetFuelState();

		int GetPowerState();

		int GetSandState();

		bool IsWorking();
	}
}
