/*
 * Lists sub-editor modes as ints 0 to 5; a default value is Upgrade.
 */
namespace Cyrivan.UISystemV2.UI
{

	public enum SubEditorMode : int
	{
        Upgrade,
        Building,
        Attach,
        Decorate,
        Connector,
        NormalUnit,
    }
}
