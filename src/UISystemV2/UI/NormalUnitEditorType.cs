/*
 * Lists normal unit editor types; a default value is Home.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum NormalUnitEditorType
	{
		Home,
		Machine,
	}
}
