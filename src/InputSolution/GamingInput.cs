/*
 * Declares the input actions for gamepad and keyboard-mouse play as parallel enums, and the
 * receiver contracts that use them. An IInputReceiver has an update call per device and a notice
 * when its active state changes. The generic form is tied to a ReceiverBasedPlayerActoinSet
 * subtype through SetActionSet and RegistBind. Axis sets return InControl one-axis and two-axis
 * actions for either device's enum.
 */
using System;
using InControl;
using RedGo.Framework;
using UnityEngine;

namespace Cyrivan.InputSolution
{
	/// <summary>
	/// Members share names with GamingInputKeyMouse but not numbers. Both number MoveLeft through
	/// ViewDown as 0 to 7, yet Func1 is 12 here and 16 there, so convert between them by name, not
	/// by cast.
	/// </summary>
	public enum GamingInputJoystick
	{
		MoveLeft,
		MoveRight,
		MoveForward,
		MoveBackward,
		ViewLeft,
		ViewRight,
		ViewUp,
		ViewDown,
		PreviousItem,
		NextItem,
		Revocation,
		TraceMission,
		Func1,
		Func2,
		SpeedUp,
		Jump,
		Interact1,
		LockTargetAndReset,
		OpenMap,
		NOT_USE_0,
		OpenTreasureRevolver,
		Interact3,
		OpenBag,
		Func3,
		AutoRun,
		ResetCameraDirection,
		Aim,
		Fire,
		Reload,
		OpenTurntable,
		Interact2,
		QuickSave
	}
	public enum GamingInputKeyMouse
	{
		MoveLeft,
		MoveRight,
		MoveForward,
		MoveBackward,
		ViewLeft,
		ViewRight,
		ViewUp,
		ViewDown,
		ItemBar1,
		ItemBar2,
		ItemBar3,
		ItemBar4,
		ItemBar5,
		ItemBar6,
		ItemBar7,
		ItemBar8,
		Func1,
		Func2,
		AutoRun,
		SpeedUp,
		Jump,
		Interact1,
		LockTargetAndReset,
		SwitchLockTarget,
		SwitchWalkRun,
		Revocation,
		OpenBag,
		OpenMap,
		OpenTreasureRevolver,
		OpenPlayerInfo,
		OpenMission,
		OpenHandbook,
		OpenSocial,
		OpenCalendar,
		OpenCamera,
		OpenProficiency,
		OpenIllustration,
		Interact3,
		OpenSystem,
		NextItem,
		PreviousItem,
		CloseGuide,
		TraceMission,
		Func3,
		ResetCameraDirection,
		Aim,
		Fire,
		Reload,
		OpenAlbum,
		OpenTurntable,
		Interact2,
		QuickSave
	}
	public enum GamingInputOneAxisJoystick
	{
		NextPrevious,
		MoveLeftRight
	}
	public enum GamingInputOneAxisKeyMouse
	{
		NextPrevious,
		MoveLeftRight
	}
	public enum GamingInputTwoAxisJoystick
	{
		Move,
		View
	}
	public enum GamingInputTwoAxisKeyMouse
	{
		Move,
		View
	}
	public interface IInputAnykeyDetectUser
	{
		void Trigger();

		float Time { get; }
	}
	public interface IInputDisableHandler
	{
		void OnInputDisable();
	}
	public interface IInputReceiver
	{
		void UpdateKeyMouse();

		void UpdateJoystick();

		void OnReceiverActiveChange(bool active);
	}
	/// <summary>
	/// The two type parameters are separate enum types, so the argument's type picks the device
	/// overload. The OneAxis Joystick and KeyMouse enums hold the same member names, so their type
	/// alone tells the devices apart.
	/// </summary>
	public interface IInputReceiverOneAxisSet<TOneAxisActionEnumJoystick, TOneAxisActionEnumKeyMouse> where TOneAxisActionEnumJoystick : Enum where TOneAxisActionEnumKeyMouse : Enum
	{
		PlayerOneAxisAction GetOneAxis(TOneAxisActionEnumJoystick axis);

		PlayerOneAxisAction GetOneAxis(TOneAxisActionEnumKeyMouse axis);
	}
	public interface IInputReceiverTwoAxisSet<TTwoAxisActionEnumJoystick, TTwoAxisActionEnumKeyMouse> where TTwoAxisActionEnumJoystick : Enum where TTwoAxisActionEnumKeyMouse : Enum
	{
		PlayerTwoAxisAction GetTwoAxis(TTwoAxisActionEnumJoystick axis);

		PlayerTwoAxisAction GetTwoAxis(TTwoAxisActionEnumKeyMouse axis);
	}
	public interface IInputReceiver<TActionSet> : IInputReceiver where TActionSet : ReceiverBasedPlayerActoinSet
	{
		void SetActionSet(TActionSet actionSet);

		void RegistBind(TActionSet actionSet);
	}
	public interface IInputTipDisplay
	{
		void AddGroup(InputTipGroup group);

		void RemoveGroup(InputTipGroup group);

		int Count { get; }
	}
	/// <summary>
	/// Max is 3, the count of the devices before it.
	/// </summary>
	public enum InputDevice
	{
		MouseKeyboard,
		XboxJoystick,
		Ps4Joystick,
		Max
	}
}
