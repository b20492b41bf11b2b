/*
 * Declares the proficiency part: menu and button clicks by index, callbacks when detail display
 * and animation finish, level up, a center click, and pre-add and pre-decrease calls taking an
 * index and a tree index.
 */
using Cyrivan.ProficiencyNs;
using UnityEngine;

namespace Cyrivan.UISystemV2.UI
{
	public interface IProficiencyPartControl : IUIPartControl
	{
        void ClickMenu(int index);
        void ClickProficiencyButton(int index);
        void FinishShowDetail();
        void OnAnimFinish();
        void LevelUp();
        void ClickCenter();
        void LevelUpPreAdd(int index, int treeindex);
        void LevelUpPreDecrease(int index, int treeindex);
	}
}
