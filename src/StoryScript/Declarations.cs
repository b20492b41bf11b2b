/*
 * Declares PsScript, an empty class with no fields or methods.
 */
namespace Cyrivan.StoryScript
{
	public class PsScript
	{
	}
}
