/*
 * Renders one item model into a UI RawImage through a dedicated camera, using either a prefab
 * passed in or an asset loaded by item id. SetModel(id, handle, prefab) first removes the previous
 * model and its material copies. It then points the camera at a temporary render texture sized to
 * the RawImage, loads the model, parents it under root, adjusts its materials and applies the
 * per-id ScaleConfig from ItemModelPreviewScale. previewMode picks the camera anchor, the config
 * list and the start pose: in Normal mode Update spins the model, while in HomeItemCustom mode the
 * caller turns it with RotateModel and can push custom data, which is queued if it arrives before
 * the model.
 */
using System.Collections;
using System.Collections.Generic;
using Cyrivan.FrameworkNs;
using Cyrivan.HomeNs;
using Cyrivan.HomeViewerNs;
using Cyrivan.ItemNs;
using UnityEngine;
using UnityEngine.UI;
using UtilNs;

namespace Cyrivan.ItemModelPreviews
{
    public class ItemModelPreview : MonoBehaviour
    {
        public GameObject curDisplay;
        [SerializeField]
        private Transform root;
        [SerializeField]
        private Camera cam;
        [SerializeField]
        private Material mat;
        [SerializeField]
        private Transform normalCameraPoint;
        [SerializeField]
        private Transform homeItemCustomCameraPoint;
        /// <summary>
        /// Holds the material copies created by reading Renderer.materials in SetModel;
        /// DestroyModel destroys them because destroying the model does not remove them.
        /// </summary>
        private List<Material> instanceMats = new List<Material>(10);
        /// <summary>
        /// Holds the running asset-load coroutine; SetModel stops it so a slow earlier load cannot
        /// attach its model after a newer one.
        /// </summary>
        private Coroutine load;
        private RawImage handle;
        public bool stopRotate;
        private UnitViewer unitViewer;
        /// <summary>
        /// Holds custom data received before a model with a UnitViewer existed; SetModel applies it
        /// once such a model is in place.
        /// </summary>
        private HomeItemCustomData waitHomeItemCustomData;
        /// <summary>
        /// Set for each new model so that the first SetCustomData call after it also turns off
        /// dithering on all parts, once per model.
        /// </summary>
        private bool needDisableDithering;
        private ScaleConfig scaleConfig;
        /// <summary>
        /// Accumulated tilt around the world X axis, kept within -90..90 by RotateModel and
        /// reseeded by ResetPositionRotation.
        /// </summary>
        private float totalChangeDeltaX;
        public ItemModelPreviewMode previewMode;

        /// <summary>
        /// unitViewer is cleared so SetCustomData queues data until the next model arrives instead
        /// of sending it to the removed one.
        /// </summary>
        public void DestroyModel()
        {
            if (curDisplay != null)
            {
                Destroy(curDisplay);
            }
            unitViewer = null;

            foreach (var item in instanceMats)
            {
                Destroy(item);
            }
            instanceMats.Clear();
        }

        /// <summary>
        /// Order matters: the old model is removed and any pending load is stopped before the
        /// render target is set; a given prefab is then copied at once, while a null prefab starts
        /// the asynchronous load by item id.
        /// </summary>
        public void SetModel(int id, RawImage handle, GameObject prefab = null)
        {
            DestroyModel();
            if (load != null)
            {
                StopCoroutine(load);
            }
            SetHandle(handle);
            if (prefab == null)
            {
                load = StartCoroutine(Load(id));
            }
            else
            {
                Load(id, prefab);
            }
        }

        void SetCamera()
        {
            switch (previewMode)
            {
                case ItemModelPreviewMode.Normal:
                    GameUtils.SetParent(normalCameraPoint, cam.transform);
                    break;
                case ItemModelPreviewMode.HomeItemCustom:
                    GameUtils.SetParent(homeItemCustomCameraPoint, cam.transform);
                    break;
                default:
                    GameUtils.SetParent(normalCameraPoint, cam.transform);
                    break;
            }
        }

        public void SetHandle(RawImage handle)
        {
            if (this.handle != handle)
            {
                // The previous temporary texture is released before a new one is requested, so
                // switching RawImages does not pile up textures; passing the same handle keeps its
                // texture even if the RawImage was resized.
                if (cam.targetTexture != null)
                {
                    RenderTexture.ReleaseTemporary(cam.targetTexture);
                }
                // The texture matches the RawImage rect in whole pixels (fractions are truncated),
                // has no depth buffer and uses 8 antialiasing samples (1 << 3).
                cam.targetTexture = RenderTexture.GetTemporary((int)handle.rectTransform.rect.width, (int)handle.rectTransform.rect.height, 0, RenderTextureFormat.Default, RenderTextureReadWrite.Default, 1 << 3);
                this.handle = handle;
                handle.texture = cam.targetTexture;
            }
        }

        List<ScaleConfig> GetConfigs()
        {
            switch (previewMode)
            {
                case ItemModelPreviewMode.Normal:
                    return ItemModelPreviewScale.Instance.configs;
                case ItemModelPreviewMode.HomeItemCustom:
                    return ItemModelPreviewScale.Instance.homeItemCustomConfigs;
                default:
                    return ItemModelPreviewScale.Instance.configs;
            }
        }

        IEnumerator Load(int id)
        {
            // Loads the item's modelPath from the itemmall provider; if no ScaleConfig has this
            // id, Find yields null, the model keeps its own transform, and root is still reset.
            var item = Module<ItemPrototypeModule>.Self.Get(id);
            var ap = AssetMgr.CreateAssetProvider("itemmall");
            var op = ap.LoadAssetAsync<GameObject>(item.modelPath);
            yield return op;
            var prefab = op.GetAsset();
            if (prefab != null)
            {
                var model = Instantiate(prefab);
                scaleConfig = GetConfigs().Find(o => o.id == id);
                SetModel(model);
                SetScaleConfig(scaleConfig);
            }
            else
            {
                // A missing asset only logs the item name, id and configured path, and nothing is
                // shown.
                Debug.LogError(string.Format("加载预览模型失败: 道具[{0}:{1}]路径配置错误, 当前路径{2}", TextMgr.GetStr(item.nameId), item.id, item.modelPath));
            }
        }

        void Load(int id, GameObject prefab)
        {
            // Synchronous path for a prefab the caller already has: the copy is created without a
            // parent and run through GameUtils.DisableMono before it is activated.
            var model = GameUtils.AddChild(null, prefab, true, true);
            GameUtils.DisableMono(model, true);
            model.SetActive(true);
            scaleConfig = GetConfigs().Find(o => o.id == id);
            SetModel(model);
            SetScaleConfig(scaleConfig);
        }

        /// <summary>
        /// Can also be called directly with an existing object; that object becomes curDisplay, so
        /// a later DestroyModel destroys it.
        /// </summary>
        public void SetModel(GameObject model)
        {
            SetCamera();
            curDisplay = model;
            GameUtils.SetParent(root, curDisplay.transform);
            // Moves the whole hierarchy under root to the UI layer.
            GameUtils.SetAllChildLayer(root, Layers.UI, false);
            foreach (var renderer in curDisplay.GetComponentsInChildren<Renderer>(true))
            {
                // In Unity, reading renderer.materials gives per-renderer copies, so each copy is
                // recorded once for later destruction; camera fade and bloom values are zeroed on
                // any material that has those properties.
                foreach (var mat in renderer.materials)
                {
                    if (!instanceMats.Contains(mat))
                    {
                        instanceMats.Add(mat);
                    }

                    if (mat.HasProperty("_CameraFadeMin"))
                    {
                        mat.SetFloat("_CameraFadeMin", 0);
                    }

                    if (mat.HasProperty("_CameraFadeMax"))
                    {
                        mat.SetFloat("_CameraFadeMax", 0);
                    }

                    if (mat.HasProperty("_Bloom"))
                    {
                        mat.SetFloat("_Bloom", 0);
                    }

                    //高画质临时头发
                    mat.DisableKeyword("_USE_DITHER_TRANSPARENCY_BETTERVISUAL");
                }
            }

            // Rotation is zeroed here; SetScaleConfig then applies the mode's start pose through
            // ResetPositionRotation.
            root.eulerAngles = Vector3.zero;
            unitViewer = curDisplay.GetComponent<UnitViewer>();
            if (unitViewer != null)
            {
                unitViewer.ResetOffset();
            }
            needDisableDithering = true;
            // Queued data is applied now; if the model has no UnitViewer, the data stays queued.
            if (waitHomeItemCustomData != null)
            {
                SetCustomData(waitHomeItemCustomData);
            }
        }

        public void SetScaleConfig(ScaleConfig scaleConfig)
        {
            if (curDisplay != null && scaleConfig != null)
            {
                curDisplay.transform.localScale = scaleConfig.scale;
                curDisplay.transform.localPosition = scaleConfig.positionOffset;
                curDisplay.transform.localEulerAngles = scaleConfig.eularAngle;
            }
            // Runs even when either argument is null, so root always returns to the mode's start
            // position and rotation.
            ResetPositionRotation();
        }

        void Update()
        {
            // Custom mode leaves rotation to RotateModel; other modes spin at 72 degrees per
            // unscaled second, one full turn every 5 seconds, and keep spinning while the time
            // scale is 0.
            if (previewMode == ItemModelPreviewMode.HomeItemCustom)
            {
                return;
            }
            if (stopRotate)
            {
                root.eulerAngles = Vector3.zero;
            }
            else
            {
                root.eulerAngles += new Vector3(0, 72 * Time.unscaledDeltaTime, 0);
            }
        }

        public void SetCustomData(HomeItemCustomData homeItemCustomData)
        {
            // Without a viewer the data is kept, replacing any earlier queued value, and SetModel
            // retries it.
            if (unitViewer != null)
            {
                unitViewer.Custom.Set(homeItemCustomData);
                if (needDisableDithering)
                {
                    needDisableDithering = false;
                    unitViewer.Custom.DisibleAllPartsDithering();
                }
                waitHomeItemCustomData = null;              
            }
            else
            {
                waitHomeItemCustomData = homeItemCustomData;
            }
        }

        public void SetHighlight(int partIndex, bool isShow)
        {
            unitViewer.Custom.SetHighlight(partIndex, isShow);
        }

        public void RotateModel(Vector3 change)
        {
            // Expects a model with a UnitViewer, which SetModel sets. The pivot is the viewer's
            // rotate point, or root's position when it has none. Example: a total tilt of 80 plus
            // change.x of 20 gives 100, which is clamped to 90 with an excess of 10, so only 10
            // degrees are applied.
            var rotatePoint = unitViewer.Custom.GetRotatePoint();
            var rotateCenter = rotatePoint == null ? root.transform.position : rotatePoint.position;
            var totalChangeX = totalChangeDeltaX + change.x;
            totalChangeDeltaX = Mathf.Clamp(totalChangeX, -90, 90);
            var excessX = totalChangeX - totalChangeDeltaX;
            change.x -= excessX;
            // Yaw turns about root's own up axis, while tilt turns about the world X axis.
            root.transform.RotateAround(rotateCenter, root.transform.up, change.y);
            root.transform.RotateAround(rotateCenter, Vector3.right, change.x);
        }

        public void ResetPositionRotation()
        {
            root.transform.localPosition = Vector3.zero;
            // HomeItemCustom starts from a fixed tilted pose with 28 degrees already counted as
            // tilt, so RotateModel allows 62 more degrees one way and 118 the other; other modes
            // start level at 0.
            switch (previewMode)
            {
                case ItemModelPreviewMode.Normal:
                    root.transform.localEulerAngles = Vector3.zero;
                    totalChangeDeltaX = 0;
                    break;
                case ItemModelPreviewMode.HomeItemCustom:
                    root.transform.localEulerAngles = new Vector3(10.67922f, 296.5052f, 339.6153f);
                    totalChangeDeltaX = 28;
                    break;
                default:
                    root.transform.localEulerAngles = Vector3.zero;
                    totalChangeDeltaX = 0;
                    break;
            }
        }
    }
}
