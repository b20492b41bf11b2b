/*
 * Lists main menu types; MenuTypeCount is 12, the count of members before it including Unknown, so
 * new menus must go above it.
 */
namespace Cyrivan.UISystemV2.UI
{
	public enum MenuType : int
	{
		Unknown,
		PlayerInfo, 
		Package,   
		Map, 	   
		Mission,    
		HandBook, 
		RelationShip,
		Calendar,
		Proficiency,
		Album,
		EscMenu,
		Illustration,
		MenuTypeCount,
    }
}
