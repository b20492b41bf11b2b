/*
 * Drives a home-item customisation screen: it builds part option cells, part-colour cells and
 * material icon cells under their parents, fills a recycled material list through UIDynamic
 * callbacks, and forwards clicks and colour-UI events to Control. Control calls back the public
 * Add, Set and Clear methods, so each Clear must run before its matching Add calls, and SetCurPage
 * with init true must follow AddMaterial so the page count is known. The three element lists,
 * curPart, curPage, maxPage, preElementIndex and focusOnMaterial are state shared by these paths,
 * and focus moves between the part, material and colour groups.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Cyrivan.UISystemV2.Grid;
using UnityExtensions;
using UnityEngine.Events;
using TMPro;

namespace Cyrivan.UISystemV2.UI
{
	public class HomeItemCustomUI : UIBase<IHomeItemCustomControl>
	{	
		List<HomeItemCustomOptionElement> homeItemCustomOptionElements = new List<HomeItemCustomOptionElement>();

		List<HomeItemCustomColorElement> homeItemCustomColorElements = new List<HomeItemCustomColorElement>();

		List<HomeItemCustomMaterialIconElement> homeItemCustomMaterialIconElements = new List<HomeItemCustomMaterialIconElement>();
		
		/// <summary>
		/// Colour cell index saved by SelectToColorUI so FocusToPreColorElement can select it again
		/// when the colour UI is left; -1 until one is saved.
		/// </summary>
		int preElementIndex = -1;

		/// <summary>
		/// Index of the last material page; it is set only by SetCurPage with init true, and until
		/// then the next arrow stays hidden.
		/// </summary>
		int maxPage = -1;
		
		public RawImage modelImage;
		
		#region SerializeField
		
		[SerializeField] Transform materialPartParent;

		[SerializeField] Transform materialParent;
		
		[SerializeField] Transform colorPartParent;

		[SerializeField] GameObject homeItemCustomOptionElementPrefab;

		[SerializeField] GameObject homeItemCustomMaterialIconElementPrefab;
		
		[SerializeField] GameObject homeItemCustomColorPartElementPrefab;

		[SerializeField] GameObject materialGo;
		
		[SerializeField] UIDynamic materialDynamic;

		[SerializeField] GameObject noMaterialGo;

		[SerializeField] GameObject homeItemCustomParent;

		[SerializeField] HomeItemCustomColorUI homeItemCustomColorUI;

		[SerializeField] Button confirmButton;

		[SerializeField] Button cancelButton;
		
		[SerializeField] Button resetRotateButton;
		
		[SerializeField] Image materialNavigatedBg;
		
        [SerializeField] private Button nextPage;

        [SerializeField] private Button prePage;

        [SerializeField] private TextMeshProUGUI pageCurText;

        [SerializeField] private TextMeshProUGUI pageMaxText;

        [SerializeField] private GameObject pageTextObject;

        [SerializeField] private GridElementGroupDynamic partGroupDynamic;

		[SerializeField] private GridElementGroupDynamic materialGroupDynamic;

		[SerializeField] private GridElementGroupDynamic colorGroupDynamic;

		[SerializeField] private GridElementGroupDynamic materialGroup;

		[SerializeField] private GridElementGroupDynamic detailGroup;

		#endregion

		/// <summary>
		/// Wires every listener once: the colour UI's OnChangeSelect returns focus to the saved
		/// colour cell, and the two UIDynamic callbacks fill and release pooled material rows.
		/// </summary>
		void Awake()
		{
			materialDynamic.UpdateInfo += MaterialDynamic_UpdateInfo;
			homeItemCustomColorUI.OnClickColor += HomeItemCustomColorUI_OnClickColor;
			homeItemCustomColorUI.OnChangeColor += HomeItemCustomColorUI_OnChangeColor;
			homeItemCustomColorUI.OnCancel += HomeItemCustomColorUI_OnCancel;
			confirmButton.onClick.AddListener(OnClickConfirm);
			cancelButton.onClick.AddListener(OnClickCancel);
			resetRotateButton.onClick.AddListener(OnClickResetRotate);
			homeItemCustomColorUI.OnChangeSelect += FocusToPreColorElement;
            nextPage.onClick.AddListener(TurnToNextPage);
            prePage.onClick.AddListener(TurnToPrePage);
			materialDynamic.CollectItem += MaterialDynamic_CollectItem;
		}
		
		/// <summary>
		/// Undoes what UpdateInfo attached, so a row reused for another index does not carry a
		/// second onSelect handler or a double registration in the material group.
		/// </summary>
		void MaterialDynamic_CollectItem(GameObject go, int index)
		{
			HomeItemCustomMaterialElement element = go.GetComponent<HomeItemCustomMaterialElement>();
			element.selectableBg.onSelect -= SelectableBg_onSelect;
			element.UnregistGroup(materialGroup);
		}
		
		/// <summary>
		/// Runs for each row the list shows; it reads that index's info from Control and writes
		/// name, icon, owned count, description and material count into the row before hooking its
		/// selection.
		/// </summary>
		void MaterialDynamic_UpdateInfo(GameObject go, int index)
		{
			HomeItemCustomMaterialElement element = go.GetComponent<HomeItemCustomMaterialElement>();
			HomeItemCustomMaterialInfo homeItemCustomMaterialInfo = Control.GetHomeItemCustomMaterialInfo(index);
			element.SetItemDisplay(homeItemCustomMaterialInfo.itemName, homeItemCustomMaterialInfo.iconPath, homeItemCustomMaterialInfo.hasCount, homeItemCustomMaterialInfo.itemDesc, materialDynamic);
			element.SetMaterialName(homeItemCustomMaterialInfo.itemName);
			element.SetMaterialSource(homeItemCustomMaterialInfo.itemDesc);
			element.SetMaterialCount(homeItemCustomMaterialInfo.materialCount);
			element.selectableBg.onSelect += SelectableBg_onSelect;
			element.RegistGroup(materialGroup);
		}
		
		/// <summary>
		/// Shows the shared navigation backdrop while a row is selected and hides it on deselect;
		/// the backdrop is optional.
		/// </summary>
		void SelectableBg_onSelect(GridElement element, bool select)
		{
			if (materialNavigatedBg != null)
				materialNavigatedBg.enabled = select;
		}
		
		void HomeItemCustomColorUI_OnClickPartPartColor(GridElement element)
		{
			Control.ClickPartPartColor(element.index);
		}
		
		void HomeItemCustomColorUI_OnClickColor(int index)
		{
			Control.ClickPartColor(index);
		}

		void HomeItemCustomColorUI_OnChangeColor(Color color)
		{
			Control.ChangeColor(color);
		}
		
		void HomeItemCustomColorUI_OnConfirm()
		{
			Control.ConfirmPartColor();
		}

		void HomeItemCustomColorUI_OnCancel()
		{
			Control.CancelPartColor();
		}
		
		/// <summary>
		/// Sends the material choice first, then resends the part's current selection through
		/// ClickColor.
		/// </summary>
		void HomeItemCustomMaterialUI_OnClickMaterial(GridElement element)
		{
			Control.ClickPartMaterial(element.index);
			Control.ClickColor(Control.GetPartSelect());
		}

		void HomeItemCustomMaterialUI_OnConfirm()
		{
			Control.ConfirmPartMaterial();
		}
		
		void HomeItemCustomMaterialUI_OnCancel()
		{
			Control.CancelPartMaterial();
		}
		
		void OnClickConfirm()
		{
			Control.ClickConfirm();
		}
		
		void OnClickCancel()
		{
			Control.ClickCancel();
		}

		void OnClickResetRotate()
		{
			Control.ClickResetRotate();
		}
		
		/// <summary>
		/// Empties both element lists and the part group, and forgets the clicked part, so part and
		/// colour cells must be re-added before anything indexes them.
		/// </summary>
		public void ClearPartParent()
		{
			GameUtils.ClearChildren(materialPartParent, false);
			homeItemCustomOptionElements.Clear();
			homeItemCustomColorElements.Clear();
			partGroupDynamic.RemoveAll();
			curPart = -1;
		}
		
		/// <summary>
		/// Each new cell reports clicks to HomeItemCustomPartElement_OnClickMaterial and joins the
		/// part group, and the cell with index 0 starts selected. Later indexers use list position,
		/// so indices should be added in order from 0.
		/// </summary>
		public void AddPart(int index, string partName)
		{
			HomeItemCustomOptionElement homeItemCustomOptionElement = GameUtils.AddChildToTransform(materialPartParent, homeItemCustomOptionElementPrefab, false, true).GetComponent<HomeItemCustomOptionElement>();
			homeItemCustomOptionElement.index = index;
			homeItemCustomOptionElement.OnClick += HomeItemCustomPartElement_OnClickMaterial;
			homeItemCustomOptionElement.RegistGroup(partGroupDynamic);
			homeItemCustomOptionElement.Init();
			homeItemCustomOptionElements.Add(homeItemCustomOptionElement);
			if (index == 0)
			{
				homeItemCustomOptionElement.SetToSelect();
			}
		}

		public void SetPartCustomColor(int index, Color color)
		{
			homeItemCustomColorUI.SetColor(index, color);
		}
		
		public void SetPartPreviewColor(Color color)
		{
			homeItemCustomColorUI.SetPreviewImage(color);
		}
		
		/// <summary>
		/// Remembers which colour cell opened the colour UI before moving focus into it.
		/// </summary>
		public void SelectToColorUI(int index)
		{
			preElementIndex = index;
			homeItemCustomColorUI.SetToElementGroup();
		}
		
		/// <summary>
		/// The index is the list position, not the index stored on the cell.
		/// </summary>
		public void SetPartMaterial(int index, Sprite sprite)
		{
			homeItemCustomOptionElements[index].SetMaterial(sprite);
		}

		/// <summary>
		/// -1 means no part has been clicked since the parts were added, so there is no old border
		/// to clear.
		/// </summary>
		int curPart = -1;

		/// <summary>
		/// Zero-based material page now shown; SetCurPage reads it as the page to hide before
		/// switching.
		/// </summary>
		int curPage = 0;
		
		/// <summary>
		/// Moves the clicked border from the previous part to this one, then tells Control about
		/// the part, resends its colour selection and selects the first material icon. On the first
		/// click after ClearPartParent curPart is -1, so no old border is cleared.
		/// </summary>
		public void HomeItemCustomPartElement_OnClickMaterial(int index)
		{
			if (curPart == -1)
			{
				curPart = index;
			}
			else
			{
				SetMaterialElementClickBorder(curPart, false);
			}
			SetMaterialElementClickBorder(index, true);
			curPart = index;
			Control.ClickMaterial(index);
			Control.ClickColor(Control.GetPartSelect());
			materialGroupDynamic.SelectElement(0);
		}
		
		public void SetMaterialElementClickBorder(int index, bool active)
		{
			homeItemCustomOptionElements[index].SetClickedBorder(active);
		}
		
		/// <summary>
		/// With a count of 0 the material group is emptied and the no-material placeholder replaces
		/// the list; the dynamic list is still initialised with the count.
		/// </summary>
		public void InitMaterialDynamic(int count)
		{
			if (count == 0)
				materialGroup.RemoveAll();
			
			materialGo.SetActive(count > 0);
			materialDynamic.Init(count);
			noMaterialGo.SetActive(count == 0);
		}

		public void SetHomeItemCustomColorUI(bool active)
		{
			homeItemCustomColorUI.gameObject.SetActive(active);
		}
		public bool GetHomeItemCustomColorUIActive()
		{
			return homeItemCustomColorUI.gameObject.activeSelf;
		}
	

		public void SetHomeItemCustomParent(bool active)
		{
			homeItemCustomParent.SetActive(active);
		}
		
		/// <summary>
		/// Clears only the part-colour cells and their group; ClearPartParent also empties this
		/// list.
		/// </summary>
		public void ClearPartPartColorParent()
		{
			GameUtils.ClearChildren(colorPartParent, false);
			homeItemCustomColorElements.Clear();
			colorGroupDynamic.RemoveAll();
		}

		public void ClearColorParent()
		{
			homeItemCustomColorUI.ClearColorParent();
		}
		
		/// <summary>
		/// Cells are kept in add order but SetPartPartColor and SetPartPartColorCurrentIcon look
		/// them up by stored index; the cell with index 0 starts selected.
		/// </summary>
		public void AddPartPartColor(int index, Color color, string number)
		{
			HomeItemCustomColorElement homeItemCustomColorElement = GameUtils.AddChildToTransform(colorPartParent, homeItemCustomColorPartElementPrefab, false, true).GetComponent<HomeItemCustomColorElement>();
			homeItemCustomColorElement.index = index;
			homeItemCustomColorElement.SetColorIcon(color);
			homeItemCustomColorElement.SetPartPartNumber(number);
			homeItemCustomColorElement.onClick += HomeItemCustomColorUI_OnClickPartPartColor;
			colorGroupDynamic?.AddElement(homeItemCustomColorElement);
			homeItemCustomColorElements.Add(homeItemCustomColorElement);
			if (index == 0)
			{
				homeItemCustomColorElement.SetToSelect();
			}
		}

		/// <summary>
		/// Find matches the stored index; an index that was never added yields null and the call
		/// throws.
		/// </summary>
		public void SetPartPartColor(int index, Color color)
		{
			homeItemCustomColorElements.Find(element => element.index == index).SetColorIcon(color);
		}
		
		public void SetPartPartColorCurrentIcon(int index, bool active)
		{
			homeItemCustomColorElements.Find(element => element.index == index).SetCurrentIcon(active);
		}
		
		public void SetPartPartColorDefault(Color color)
		{
			homeItemCustomColorUI.SetDefauleColor(color);
		}
		
		/// <summary>
		/// Ignored unless the colour UI is currently shown.
		/// </summary>
		public void ClickDefaultColor(int index)
		{
			if (GetHomeItemCustomColorUIActive())
			{
				homeItemCustomColorUI.ClickDefaultColor(index);
			}
		}
		
		public void AddColor(int index, Color color)
		{
			homeItemCustomColorUI.AddColor(index, color);
		}

		public void SetColorCustomIcon(int index, bool active)
		{
			homeItemCustomColorUI.SetColorCustomIcon(index, active);
		}

		public void SetColorCustomSettedIcon(int index, bool active)
		{
			homeItemCustomColorUI.SetColorCustomSettedIcon(index, active);
		}
		
		public void SetResetSceneArrow(int index, bool active)
		{
			homeItemCustomColorUI.SetResetSceneArrow(index, active);
		}

		public void SetResetDefaultArrow(int index, bool active)
		{
			homeItemCustomColorUI.SetResetDefaultArrow(index, active);
		}

		public void SetColorCurrentIcon(int index, bool active)
		{
			homeItemCustomColorUI.SetCurrentIcon(index, active);
		}

		/// <summary>
		/// Must run before AddMaterial for a new set, and SetCurPage with init true afterwards
		/// rebuilds the paging.
		/// </summary>
		public void ClearMaterialParent()
		{
			GameUtils.ClearChildren(materialParent, false);
			homeItemCustomMaterialIconElements.Clear();
			materialGroupDynamic.RemoveAll();
		}
		
		/// <summary>
		/// Each icon forwards clicks to Control, clears its new mark through Control whenever its
		/// selection changes, and joins the material group; index 0 starts selected.
		/// </summary>
		public void AddMaterial(int index, Sprite sprite, bool locked, bool isNew = false)
		{
			HomeItemCustomMaterialIconElement homeItemCustomMaterialIconElement = GameUtils.AddChildToTransform(materialParent, homeItemCustomMaterialIconElementPrefab, false, true).GetComponent<HomeItemCustomMaterialIconElement>();
			homeItemCustomMaterialIconElement.index = index;
			homeItemCustomMaterialIconElement.SetMaterialIcon(sprite);
			homeItemCustomMaterialIconElement.onClick += HomeItemCustomMaterialUI_OnClickMaterial;
			homeItemCustomMaterialIconElement.onSelect += OnMaterialSelect;
			homeItemCustomMaterialIconElement.SetLockActive(locked);
			homeItemCustomMaterialIconElement.SetNewIconActive(isNew);
			materialGroupDynamic?.AddElement(homeItemCustomMaterialIconElement);
			homeItemCustomMaterialIconElements.Add(homeItemCustomMaterialIconElement);
			if (index == 0)
			{
				homeItemCustomMaterialIconElement.SetToSelect();
			}
		}

        /// <summary>
        /// Runs on both select and deselect, since the flag is not checked.
        /// </summary>
        void OnMaterialSelect(GridElement element, bool select)
        {
            Control.SetNotNew(element.index);
        }

		/// <summary>
		/// Here too the index is the list position.
		/// </summary>
		public void SetMaterialCurrentIcon(int index, bool active)
		{
			homeItemCustomMaterialIconElements[index].SetCurrentIcon(active);
		}
		
		public bool IsMaterialLocked(int index)
		{
			return homeItemCustomMaterialIconElements[index].IsIconLocked();
		}

		void SetButtons(bool interactable)
		{
			confirmButton.interactable = interactable;
			cancelButton.interactable = interactable;
		}
		
		public Color GetPartPreviewColor()
		{
			return homeItemCustomColorUI.GetColor();
		}
		
		
		public void Focus()
		{
			partGroupDynamic.SelectElement(0);
			
		}

		/// <summary>
		/// True once FocusToMaterialGo has moved focus into the material list; SetCurPage and
		/// FocusToPreColorElement reset it so the next call enters the list again.
		/// </summary>
		bool focusOnMaterial = false;
		
		/// <summary>
		/// Toggles focus while the material list is shown: the first call selects its first row,
		/// the next returns to the part group, or to the colour UI when the main parent is hidden.
		/// Does nothing while the no-material state is shown.
		/// </summary>
		public void FocusToMaterialGo()
		{
			if(materialGo.activeSelf)
			{
				if(!focusOnMaterial)
				{
					materialGroup.SelectElement(0);
					focusOnMaterial = true;
				}
				else
				{
					if(homeItemCustomParent.activeSelf)
						Focus();
					else	
						homeItemCustomColorUI.SetToElementGroup();
					
					focusOnMaterial = false;
				}
			}
		}

		/// <summary>
		/// Hooked to the colour UI's OnChangeSelect: reselects the colour cell saved by
		/// SelectToColorUI, shows the main parent and hides the colour UI.
		/// </summary>
		public void FocusToPreColorElement()
		{
			focusOnMaterial = false;
			colorGroupDynamic.SelectElement(preElementIndex);
			SetHomeItemCustomParent(true);
			SetHomeItemCustomColorUI(false);
		}

		/// <summary>
		/// Shows 15 material icons per page. With init it first counts pages and hides every icon;
		/// then it deselects and hides the page still in curPage, switches, shows the new page and
		/// selects its first icon.
		/// </summary>
		public void SetCurPage(int page, bool init = false)
		{
			if (init)
			{
				// Last page index from the icon count: 15 icons give 1 - 1 = 0, one page with the
				// page text hidden; 16 give 1 - 0 = 1, two pages; 0 gives -1, which also hides the
				// text and the next arrow.
				maxPage = homeItemCustomMaterialIconElements.Count / 15 - (homeItemCustomMaterialIconElements.Count % 15 == 0 ? 1 : 0);
				if (maxPage > 0)
				{
					pageTextObject.SetActive(true);
					pageMaxText.text = (maxPage + 1).ToString();
				}
				else
				{
					pageTextObject.SetActive(false);
				}

				for (int i = 0; i < homeItemCustomMaterialIconElements.Count; i++)
				{
					homeItemCustomMaterialIconElements[i].gameObject.SetActive(false);
				}
			}
			// Still uses the old curPage, so it has to run before curPage is replaced.
			for (int i = curPage * 15; i < curPage * 15 + 15 && i < homeItemCustomMaterialIconElements.Count; i++)
			{
				homeItemCustomMaterialIconElements[i].SetSelect(false);
				homeItemCustomMaterialIconElements[i].gameObject.SetActive(false);
			}
			curPage = page;
			pageCurText.text = (curPage + 1).ToString();
			// Each arrow shows only when there is a page on its side.
			prePage.gameObject.SetActive(curPage > 0);
			nextPage.gameObject.SetActive(curPage < maxPage);
			for (int i = curPage * 15; i < curPage * 15 + 15 && i < homeItemCustomMaterialIconElements.Count; i++)
			{
				homeItemCustomMaterialIconElements[i].gameObject.SetActive(true);
			}
			materialGroupDynamic.SelectElement(0);
			focusOnMaterial = false;
		}

        /// <summary>
        /// Does nothing on the first page.
        /// </summary>
        public void TurnToPrePage()
        {
            if (curPage > 0)
            {
				nextPage.gameObject.SetActive(true);
				SetCurPage(curPage - 1);
            }
        }

        /// <summary>
        /// Does nothing on the last page or before paging has been set up.
        /// </summary>
        public void TurnToNextPage()
        {
            if(curPage < maxPage)
            {
                prePage.gameObject.SetActive(true);
                SetCurPage(curPage + 1);
            }
        }
    }
}
