/*
 * Gamepad input codes in the Xbox layout, with Max at 37. Values 0 to 27 line up with PS4Key, but
 * from 28 on PS4Key is one ahead, so ArrowAxis is 32 here and 33 there.
 */
using UnityEngine;

namespace Cyrivan.InputSolution
{
	public enum XboxKey
	{
		A,
		B,
		X,
		Y,
		LB,
		RB,
		LT,
		RT,
		LS,
		LSUp,
		LSDown,
		LSLeft,
		LSRight,
		RS,
		RSUp,
		RSDown,
		RSLeft,
		RSRight,
        ArrowUp,
        ArrowDown,
        ArrowLeft,
        ArrowRight,
        Menu,
        LSUpDown,
        LSCircle,
        RSUpDown,
        RSCircle,
        View,
        RSLeftRight,
        LSLeftRight,
        ArrowUpDown,
        ArrowLeftRight,
        ArrowAxis,
        LSAxis,
        RSAxis,
		BumperAxis,
		TriggerAxis,
        Max,
	}

    
}
