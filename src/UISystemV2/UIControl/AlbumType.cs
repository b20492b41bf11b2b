/*
 * Lists album views as ints; a default value is Main.
 */
namespace Cyrivan.UISystemV2.UIControl
{
	public enum AlbumType : int
	{
		Main,
		SelectView,
	}
}
