/*
 * Declares StackFruitsObject, an empty class with no fields or methods.
 */
namespace StackFruitNamespace
{
	public class StackFruitsObject
	{
	}
}
