/*
 * Declares two empty grid classes, CalendarDetailElement and HomeEditUnitElement.
 */
namespace Cyrivan.UISystemV2.Grid
{
	public class CalendarDetailElement
	{
	}

	public class HomeEditUnitElement
	{
	}
}
