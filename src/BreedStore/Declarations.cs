/*
 * Declares two empty classes and BreedAnimalType, an enum with no values.
 */
namespace BreedStore
{
	public class BreedAnimalHouse
	{
	}

	public class BreedStoreGood
	{
	}

	public enum BreedAnimalType
	{
	}
}
