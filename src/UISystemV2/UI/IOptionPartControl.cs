/*
 * Declares the options page: one setter per setting, then reset, load, save, apply and
 * unsaved-change prompting. Choice settings take an int index and slider-like ones take a float. A
 * widget must therefore call the setter whose parameter type matches the value it produces.
 */
namespace Cyrivan.UISystemV2.UI
{
    public interface IOptionPartControl : IUIPartControl
    {
        /// <summary>
        /// Languages are chosen by index; DefaultLanguage takes no argument.
        /// </summary>
        void SetLanguage(int index);
        void SetVoiceLanguage(int index);
        void DefaultLanguage();

        /// <summary>
        /// Volumes take floats, and this contract sets no range on them, so the valid range comes
        /// from the implementation.
        /// </summary>
        void SetMasterVolume(float value);
        void SetFxVolume(float value);
        void SetMusicVolume(float value);
        void SetVoiceVolume(float value);

        void SetGuideChoice(int index);
        void SetQualityChoice(int index);

        /// <summary>
        /// Resolution and window mode are both index choices, not sizes or enum values.
        /// </summary>
        void SetResolution(int index);
        void SetWindowMode(int index);

        void SetDynamicBone(int index);
        void SetCrashReport(int index);
        void SetTimeScale(float value);
        void SetShowHat(int index);
        void SetCamSense(float value);
        void SetCamSenseX(float value);
        void SetCamSenseY(float value);
        void SetCamShootSense(float value);
        void SetCamReverseX(int index);
        void SetCamReverseY(int index);
        void SetAutoAim(int index);
        void SetRunButtonMode(int index);
        void SetBlockMode(int index);
        void SetAimMode(int index);
        void SetMapRotateMode(int index);

        /// <summary>
        /// Pixel light count, shadow distance and cascade, LOD bias and maximum LOD level take
        /// floats; every other setter in this block takes an int index.
        /// </summary>
        void SetPixelLightCount(float value);
        void SetTextureQuality(int index);
        void SetShadowQuality(int index);
        void SetShadowResolution(int index);
        void SetShadowsDistance(float value);
        void SetShadowsCascade(float value);
        void SetSkinWeight(int index);
        void SetVerticalSync(int index);
        void SetLodBias(float value);
        void SetMaximumLodLevel(float value);
        void SetSSR(int index);
        void SetAO(int index);
        void SetBloom(int index);
        void SetCTAA(int index);
        void SetFXAA(int index);
        void SetAutoExposure(int index);
        void SetColorGrading(int index);
        void SetHeightFog(int index);
        void SetAnamophicLensFlare(int index);
        void SetAntiAlising(int index);
        void SetModelCloud(int index);
        void SetDistantShadow(int index);
        void SetTreeShaking(int index);
        void SetPlayerSSS(int index);
        void SetVolumeLight(int index);
        void SetGrassLod(int index);
        void SetQuickSandBurden(int index);
        void SetGoldenSand(int index);
        void SetTerrain(int index);
        void SetCapsuleShadow(int index);
        void SetEffectQuality(int index);
        void SetFrameLock(int index);

        /// <summary>
        /// Only the two auto-adjust intensities take floats; the rest of this block take an int
        /// named value rather than index.
        /// </summary>
        void SetAutoAdjustIntensity(float value);
        void SetRidingAutoAdjustIntensity(float value);
        void SetCameraAutoFix(int value);
        void SetCameraShake(int value);
        void SetMotionBlur(int value);
        void SetConversationFieldDepth(int value);
        void SetClothVisibleDistance(int value);
        void SetRefles(int value);
        void SetPlayerSoundRay(int value);
 

        void RefreshUI();
        void DefaultSetting(int index);
        void LoadAllSetting();
        void SaveAllSetting();


        void ClickTitle(Grid.GridElement element);

        void Close();
        void ClickClose();
        void ApplyGraphicDetails();

        /// <summary>
        /// CurrElement, TargetElement and ValueChanged all have public setters, so callers can
        /// change which grid element is current or targeted and whether a value change is flagged.
        /// </summary>
        Grid.GridElement CurrElement { get; set; }
        Grid.GridElement TargetElement { get; set; }
        bool ValueChanged { get; set; }
        void SetBindTip(bool active);
        /// <summary>
        /// cancelCallBack is optional and defaults to null, so a caller may pass only the save and
        /// unsave actions.
        /// </summary>
        void RequestSaveWindow(System.Action saveCallBack, System.Action unsaveCallBack, System.Action cancelCallBack = null);
        void RequestApply();
    }
}
