/*
 * Declares empty UI types: plain classes, two interfaces with no members, and three classes that
 * only nest an empty class or an enum with no named values. UIContext is the type that
 * UISystemMgr.OpenUI and UIBase.SetControl take as the screen's context, and OpenUI's context
 * defaults to null.
 */
namespace Cyrivan.UISystemV2.UI
{
	public class UIContext
	{
	}

	public class UIPartBase
	{
	}

	public interface ISubEditor
	{
	}

	public interface INaviMarkPartControl
	{
	}

	public class CalendarElement
	{
	}

	public class HomeAttrElement
	{
	}

	public class ProductListElement
	{
	}

	public class ProductListWorkingElement
	{
	}

	public class RepairElement
	{
	}

	public class KeyBindElement
	{
	}

	public class ItemSubmitElement
	{
	}

	public class AnimalFarmFoodInfo
	{
	}

	public class MuseumItemInfo
	{
	}

	public class RidableHouseInfo
	{
	}

	public class RidableHouseFoodInfo
	{
	}

	public class RidableStoreInfo
	{
	}

	public class ItemDescription
	{
	}

	public class ExhibitionItemUI
	{
	}

	public class PartItemUI
	{
	}

	public class ItemRepairUI
	{
	}

	public class RepairRecordUI
	{
	}

	public class RelationshipPartUI
	{
		public class Relation
		{
		}
	}

	public class MainMenuModule
	{
		public class MenuBindWithType
		{
		}
	}

	public class CustomPlayerUI
	{
		public enum EditScene
		{
		}
	}
}
