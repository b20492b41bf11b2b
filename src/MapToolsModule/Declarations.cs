/*
 * Declares a single empty class with no members.
 */
namespace Cyrivan.MapToolsModule
{
	public class MapIconInfo
	{
	}
}
