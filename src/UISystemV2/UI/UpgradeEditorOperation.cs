/*
 * Lists upgrade editor operations 0 to 4; a default value is Create.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum UpgradeEditorOperation
	{
		Create,
        Upgrade,
        Move,
		Delete,
		Back,
	}
}
