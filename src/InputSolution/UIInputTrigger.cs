/*
 * Trigger kinds as distinct bits 1, 2, 4 and 8, plus hold modes.
 */
using UnityEngine;

namespace Cyrivan.InputSolution
{
	public enum TriggerType
	{
		WasPressed		= 1 << 0,
		IsPressed		= 1 << 1,
		WasReleased		= 1 << 2,
		WasRepeated		= 1 << 3,
	}

	public enum TriggerMode
	{
		Normal,
        Hold,
	}
}
