/*
 * Lists sort orders as ints 0 to 5; a default value is Default.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum SortType : int
	{
		Default,
		IsNew,
		QualityLtoH,
		QualityHtoL,
		CountLtoH,
		CountHtoL,
	}
}
