/*
 * A farm UI control for adding food and reading food information for the farm and its troughs.
 */
namespace Cyrivan.UISystemV2.UI
{
	public interface IAnimalFarmControl : IUIControl
	{
		void ClickCancel();

		void FreshUI();

		void AddFood(int picIndex, int listIndex);

		AnimalFarmFoodInfo GetAnimalFarmFoodInfo(int index);

		AnimalFarmFoodInfo GetTroughFoodInfo(int index);

		int GetTheTroughFoodCount(int itemid);
    }
}
