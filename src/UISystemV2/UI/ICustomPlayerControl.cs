/*
 * Contract for the character creation screen. Slider and material values are read and written as
 * floats by string key. Colours are read and written by key as h, s and v components. Appearance,
 * attachment and tattoo options are preset lists, each with a current index per option type or
 * tattoo key. Rebuild and RefreshAppearModel update the model, and Confirm, Cancel, Random and
 * ResetAppear drive the session.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cyrivan.CustomPlayer;
namespace Cyrivan.UISystemV2.UI
{
    public interface ICustomPlayerControl : IUIControl
    {
        string PlayerName { get; set; }
        bool EditBasicInfo();
        /// <summary>
        /// Gives the cost through the out parameter along with the bool result.
        /// </summary>
        bool CostMoney(out int cost);
        void Confirm();
        void Cancel();
        float GetValue(string key);
        void SetValue(string key, float value);
        float GetMatValue(string key);
        void SetMatValue(string key, float value);
        /// <summary>
        /// Returns the colour for a key as three separate out floats instead of a Color.
        /// </summary>
        void GetColor(string key, out float h, out float s, out float v);
        void SetColor(string key, float h, float s, float v);
        List<CustomPlayerPresetImageContext.PresetSetting> GetAppearPresets(CustomPlayerOptionType type);
        int GetCurrentAppearPresetIndex(CustomPlayerOptionType type);
        void SetCurrentAppearPresetIndex(CustomPlayerOptionType type, int index);
        List<CustomPlayerPresetImageContext.PresetSetting> GetAttachPresets(CustomPlayerOptionType type);
        CustomPlayerAttachGroup.CoefRequire GetAttachCeofRequire(CustomPlayerOptionType type, int index);
        int GetCurrentAttachPresetIndex(CustomPlayerOptionType type);
        void SetCurrentAttachPresetIndex(CustomPlayerOptionType type, int index);
        List<CustomPlayerPresetImageContext.PresetSetting> GetTattooPresets(string tattooKey);
        int GetCurrentTattooPresetIndex(string tattooKey);
        void SetCurrentTattooPresetIndex(string tattooKey, int index);
        List<Color> GetSkinColorPresets();
        /// <summary>
        /// Takes the skin and mouth colour keys and returns a new Color array for each through out
        /// parameters.
        /// </summary>
        void SetCurrentSkinColorPresetIndex(int index, string[] SkinColor, string[] MouthColor, out Color[] skinNewColor, out Color[] mouthNewColor);
        /// <summary>
        /// Returns front and back index arrays for the given hair index.
        /// </summary>
        void GetIgnoreHairIndex(int index, out int[] frontIgnore, out int[] backIgnore);
        void Rebuild(bool attachModelRefresh);
        void RefreshAppearModel();
        void Random();
        void ResetAppear();
        void SetZoom(float value);
        void Rebind();
        void SetConfirmTipDisplay(bool show);
        void SetNextStepTipName(string name);
        void SetSelectBirthdayUI();
    }
}
