namespace Cyrivan.UISystemV2.Grid
{
	public class GridElement
	{
		public delegate void EventBool(bool value);
	}

	public class CalendarDetailElement
	{
	}

	public class HomeEditUnitElement
	{
	}
}
