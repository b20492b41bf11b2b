/*
 * Contract for the breeding store, which has buy and sell modes. Buy takes a list index while Sell
 * takes an id, and goods and animal houses are looked up by index and by BreedAnimalType.
 */
using UnityEngine;
using BreedStore;
namespace Cyrivan.UISystemV2.UI
{
    public interface IBreedStoreControl : IUIControl
    {
        void SetBuyOrSell();
        void OnAnimalTypeClick(int index);
        void Close();
        void Buy(int index);
        void Sell(int id);
        void CreateBuyType();
        void CreateSellType();
        void OnSellElementClick(int index);
        BreedAnimalHouse GetHouseById(BreedAnimalType id);
        BreedStoreGood GetGood(int index);
    }
}
