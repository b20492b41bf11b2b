/*
 * Declares a two-value gender enum, with Max as its count, and a filter that classifies save file
 * names and extracts slot indices.
 */
using UnityEngine;

namespace Cyrivan.SummaryNs
{
	public enum Gender
	{
		Male,
		Female,
		Max
	}

	public interface IAutoFilter
	{
		bool IsAuto(string fileName);
		bool IsStory(string fileName);
		bool IsQuickSave(string fileName);
		int GetSlotIndex(string fileName);
	}
}
