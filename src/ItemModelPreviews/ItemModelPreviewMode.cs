/*
 * Item preview modes: Normal, the default, or HomeItemCustom.
 */
namespace Cyrivan.ItemModelPreviews
{
	public enum ItemModelPreviewMode
	{
		Normal,
		HomeItemCustom,
	}
}
