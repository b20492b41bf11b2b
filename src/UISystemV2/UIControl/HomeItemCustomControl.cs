using System.Collections;
using System.Collections.Generic;
using Cyrivan.ActorNs;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.ItemModelPreviews;
using Cyrivan.ItemNs;
using Cyrivan.UISystemV2.UI;
using UnityEngine;

namespace Cyrivan.UISystemV2.UIControl
{
	/// <summary>
	/// Restyles one placed unit. The choice is kept in a copy of the unit's custom data and shown on
	/// the preview; ClickConfirm gives it to the unit and takes the materials of the changed parts
	/// from the player's bag, ClickCancel drops it.
	/// </summary>
	public class HomeItemCustomControl : IHomeItemCustomControl
	{
		private readonly UISystemMgr mgr;
		private HomeItemCustomUI ui;
		private ItemModelPreview preview;
		private Unit unit;
		private int itemId;
		// The item's parts in part order.
		private readonly List<HomeItemCustomConfig> parts = new List<HomeItemCustomConfig>();
		private readonly Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();
		private HomeItemCustomData original;
		private HomeItemCustomData data;
		// The materials the choice costs, one per part whose material changed.
		private readonly List<HomeItemCustomMatCostConfig> costs = new List<HomeItemCustomMatCostConfig>();
		private int partSelect;

		public HomeItemCustomControl(UISystemMgr mgr)
		{
			this.mgr = mgr;
		}

		public bool RequireMouse { get; set; } = true;

		public void SetUIContext(UIBase ui, UIContext context)
		{
			this.ui = (HomeItemCustomUI)ui;
			preview = ui.GetComponentInChildren<ItemModelPreview>(true);
			unit = ((HomeItemCustomUIContext)context).unit;
			itemId = ((ItemInstanceProvider)unit.item).ItemId;
			var rows = ConfigStore.CreateReader<HomeItemCustomConfig>("HomeItemCustomConfig");
			parts.Clear();
			for (int i = 0; i < rows.Count; i++)
			{
				if (rows[i].itemId == itemId)
				{
					parts.Add(rows[i]);
				}
			}
			parts.Sort((a, b) => a.part.CompareTo(b.part));
			original = unit.customData ?? DefaultData();
			data = original.Clone();
		}

		private HomeItemCustomData DefaultData()
		{
			var defaults = new HomeItemCustomData();
			foreach (HomeItemCustomConfig part in parts)
			{
				defaults.materials.Add(part.materials[0]);
				defaults.colors.Add(part.colors[0]);
			}
			return defaults;
		}

		/// <summary>
		/// The swatches load first; then the model, the parts and the first part's materials show.
		/// </summary>
		public void AfterUIEnabled()
		{
			ui.StartCoroutine(Open());
		}

		private IEnumerator Open()
		{
			var provider = AssetMgr.CreateAssetProvider("uisprite");
			foreach (HomeItemCustomConfig part in parts)
			{
				foreach (int material in part.materials)
				{
					string icon = GetMatCost(material).icon;
					var operation = provider.LoadAssetAsync<Sprite>(icon);
					yield return operation;
					sprites[icon] = operation.GetAsset();
				}
			}
			preview.previewMode = ItemModelPreviewMode.HomeItemCustom;
			preview.SetModel(itemId, ui.modelImage);
			preview.SetCustomData(data);
			ui.SetHomeItemCustomColorUI(false);
			ui.SetHomeItemCustomParent(true);
			ui.ClearPartParent();
			for (int i = 0; i < parts.Count; i++)
			{
				ui.AddPart(i, TextMgr.GetStr(parts[i].nameId));
				ui.SetPartMaterial(i, GetSprite(data.materials[i]));
			}
			ClickMaterial(0);
			ClickColor(0);
			RefreshCosts();
			ui.Focus();
		}

		private static HomeItemCustomMatCostConfig GetMatCost(int id)
		{
			var rows = ConfigStore.CreateReader<HomeItemCustomMatCostConfig>("HomeItemCustomMatCostConfig");
			for (int i = 0; i < rows.Count; i++)
			{
				if (rows[i].id == id)
				{
					return rows[i];
				}
			}
			return null;
		}

		private Sprite GetSprite(int material)
		{
			return sprites[GetMatCost(material).icon];
		}

		public void EnableInput()
		{
		}

		public void DisableInput()
		{
		}

		public void ReleaseUI()
		{
			preview.DestroyModel();
			ui = null;
		}

		/// <summary>
		/// Shows the materials the part may take. A material other than the part's own is locked
		/// while the bag holds too few of its material item on top of what the other parts' changes
		/// take of it.
		/// </summary>
		public void ClickMaterial(int index)
		{
			partSelect = index;
			HomeItemCustomConfig part = parts[index];
			ui.ClearMaterialParent();
			for (int i = 0; i < part.materials.Length; i++)
			{
				HomeItemCustomMatCostConfig cost = GetMatCost(part.materials[i]);
				bool locked = part.materials[i] != original.materials[index] && Module<Player>.Self.bag.GetItemCount(cost.itemId) < cost.count + OthersTake(index, cost.itemId);
				ui.AddMaterial(i, GetSprite(part.materials[i]), locked, Module<HomeModule>.Self.IsCustomMaterialNew(part.materials[i]));
				ui.SetMaterialCurrentIcon(i, part.materials[i] == data.materials[index]);
			}
			ui.SetCurPage(0, true);
		}

		/// <summary>
		/// What the changed parts other than the given one take of the item.
		/// </summary>
		private int OthersTake(int index, int itemId)
		{
			int count = 0;
			for (int i = 0; i < parts.Count; i++)
			{
				if (i != index && data.materials[i] != original.materials[i])
				{
					HomeItemCustomMatCostConfig cost = GetMatCost(data.materials[i]);
					if (cost.itemId == itemId)
					{
						count += cost.count;
					}
				}
			}
			return count;
		}

		/// <summary>
		/// Shows the part's colour, numbered as the part.
		/// </summary>
		public void ClickColor(int index)
		{
			ui.ClearPartPartColorParent();
			ui.AddPartPartColor(0, data.colors[index], (index + 1).ToString());
			ui.SetPartPartColorCurrentIcon(0, true);
		}

		/// <summary>
		/// Opens the colour panel on the colours the selected part is offered, focused on the one in
		/// use.
		/// </summary>
		public void ClickPartPartColor(int index)
		{
			HomeItemCustomConfig part = parts[partSelect];
			ui.SetHomeItemCustomParent(false);
			ui.SetHomeItemCustomColorUI(true);
			ui.ClearColorParent();
			for (int i = 0; i < part.colors.Length; i++)
			{
				ui.AddColor(i, part.colors[i]);
				ui.SetColorCurrentIcon(i, part.colors[i] == data.colors[partSelect]);
			}
			ui.SetPartPartColorDefault(part.colors[0]);
			ui.SetPartPreviewColor(data.colors[partSelect]);
			ui.SelectToColorUI(index);
			int current = System.Array.IndexOf(part.colors, data.colors[partSelect]);
			if (current >= 0)
			{
				ui.ClickDefaultColor(current);
			}
		}

		public void ClickPartColor(int index)
		{
			SetPartColor(parts[partSelect].colors[index]);
		}

		private void SetPartColor(Color color)
		{
			data.colors[partSelect] = color;
			ui.SetPartPartColor(0, color);
			ui.SetPartPreviewColor(color);
			preview.SetCustomData(data);
		}

		/// <summary>
		/// Shows a colour on the model without choosing it.
		/// </summary>
		public void ChangeColor(Color color)
		{
			HomeItemCustomData shown = data.Clone();
			shown.colors[partSelect] = color;
			ui.SetPartPreviewColor(color);
			preview.SetCustomData(shown);
		}

		public void ConfirmPartColor()
		{
			SetPartColor(ui.GetPartPreviewColor());
		}

		public void CancelPartColor()
		{
			ui.SetPartPreviewColor(data.colors[partSelect]);
			preview.SetCustomData(data);
		}

		public void ClickPartMaterial(int index)
		{
			if (ui.IsMaterialLocked(index))
			{
				return;
			}
			HomeItemCustomConfig part = parts[partSelect];
			ui.SetMaterialCurrentIcon(System.Array.IndexOf(part.materials, data.materials[partSelect]), false);
			data.materials[partSelect] = part.materials[index];
			ui.SetMaterialCurrentIcon(index, true);
			ui.SetPartMaterial(partSelect, GetSprite(part.materials[index]));
			preview.SetCustomData(data);
			RefreshCosts();
		}

		public void ConfirmPartMaterial()
		{
			RefreshCosts();
		}

		/// <summary>
		/// The selected part takes back the material it had when the screen opened.
		/// </summary>
		public void CancelPartMaterial()
		{
			ClickPartMaterial(System.Array.IndexOf(parts[partSelect].materials, original.materials[partSelect]));
		}

		private void RefreshCosts()
		{
			costs.Clear();
			for (int i = 0; i < parts.Count; i++)
			{
				if (data.materials[i] != original.materials[i])
				{
					costs.Add(GetMatCost(data.materials[i]));
				}
			}
			ui.InitMaterialDynamic(costs.Count);
		}

		public HomeItemCustomMaterialInfo GetHomeItemCustomMaterialInfo(int index)
		{
			HomeItemCustomMatCostConfig cost = costs[index];
			return new HomeItemCustomMaterialInfo
			{
				itemName = TextMgr.GetStr(Module<ItemPrototypeModule>.Self.Get(cost.itemId).nameId),
				iconPath = cost.icon,
				hasCount = Module<Player>.Self.bag.GetItemCount(cost.itemId),
				itemDesc = TextMgr.GetStr(cost.descId),
				materialCount = cost.count,
			};
		}

		public void ClickConfirm()
		{
			foreach (HomeItemCustomMatCostConfig cost in costs)
			{
				Module<Player>.Self.bag.RemoveItem(cost.itemId, cost.count);
			}
			unit.customData = data;
			mgr.CloseUI(StateType.HomeItemCustom);
		}

		public void ClickCancel()
		{
			mgr.CloseUI(StateType.HomeItemCustom);
		}

		public void ClickResetRotate()
		{
			preview.ResetPositionRotation();
		}

		public int GetPartSelect()
		{
			return partSelect;
		}

		public void SetNotNew(int index)
		{
			Module<HomeModule>.Self.SetCustomMaterialSeen(parts[partSelect].materials[index]);
		}
	}
}
