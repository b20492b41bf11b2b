using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.InputSolution;
using UnityEngine;

namespace Cyrivan.HomeViewerNs
{
	/// <summary>
	/// Aims the active provider at the registered region container viewers each frame, and on the
	/// player's interact hands the focused viewer's region and put info to the provider.
	/// </summary>
	public class HomeItemSelector : Module<HomeItemSelector>
	{
		private const string Action_Interact = "HomeItemSelect";

		private readonly List<RegionContainerViewer> viewers = new List<RegionContainerViewer>();

		private IHomeItemSelectorProvider provider;

		private RegionContainerViewer focus;

		private PlayerTarget target;

		protected override void OnLoad()
		{
			base.OnLoad();
			target = new GameObject("HomeItemSelector").AddComponent<PlayerTarget>();
			target.SetAction(GamingInputJoystick.Interact1, GamingInputKeyMouse.Interact1, Action_Interact, 0, TriggerMode.Normal);
			target.TriggerAction += _ => DoInteract();
			StartCoroutine(Aim());
		}

		public void AddRegionContainerViewer(RegionContainerViewer viewer)
		{
			viewers.Add(viewer);
		}

		public void RemoveRegionContainerViewer(RegionContainerViewer viewer)
		{
			viewers.Remove(viewer);
			if (focus == viewer)
			{
				focus = null;
			}
		}

		/// <summary>
		/// While a provider is active, the player's interact goes to it; null ends the selection.
		/// </summary>
		public void SetProvider(IHomeItemSelectorProvider provider)
		{
			this.provider = provider;
			Module<InputModule>.Self.Target = provider != null ? target : null;
		}

		private IEnumerator Aim()
		{
			while (true)
			{
				if (provider != null)
				{
					UpdateAim();
				}
				yield return null;
			}
		}

		/// <summary>
		/// Every viewer gets the aim; the first that holds the aimed point and takes the unit's
		/// region type has the focus.
		/// </summary>
		private void UpdateAim()
		{
			bool cameraAim = provider.CameraAimMode();
			Vector3 emitter = cameraAim ? provider.CameraPosition() : provider.GetEmitterPoint();
			Vector3 direction = cameraAim ? provider.CameraDirection() : provider.GetAimDirection();
			Vector3 point = provider.GetCheckPoint();
			IUnitDataProvider unitConfig = provider.CurUnitConfig;
			RegionContainerViewer next = null;
			foreach (RegionContainerViewer viewer in viewers)
			{
				viewer.OnAimUpdate(point, direction, provider.ItemRot, provider.LockAreaRot, unitConfig, provider.CurMode, provider.CustomRange, cameraAim);
				if (next == null && viewer.CheckValid(emitter, point, direction) && (unitConfig == null || viewer.CheckRegionType(unitConfig)))
				{
					next = viewer;
				}
			}
			if (next != focus)
			{
				focus?.LostFocus();
				focus = next;
				focus?.Focus();
			}
		}

		private void DoInteract()
		{
			if (provider != null && focus != null && focus.TryDoInteract(out Region region, out ItemPutInfo info))
			{
				provider.DoInteract(region, info);
			}
		}
	}
}
