/*
 * Skill user side: it reports whether it can cast, muzzle shoot info and damage stats, receives
 * the list of damaged targets, toggles clash detection with or without an interval and part names,
 * plays voices, and hands out user data.
 */
using Cyrivan.ClashDetectNs;
using Cyrivan.RegionNs;
using System.Collections.Generic;

namespace Cyrivan.SkillNs
{
    public interface ISkillCaster : ISkillable
    {
        bool CanBeCaster();

        ShootInfo GetShootInfo(string muzzleName);

        DamageCaster GetDamageCaster();

        void SetRegion(Region region);

        void Damaged(List<DamagedInfo> receivers);

        void ActivateClashDetector(bool value, float intervalTime, string partsNames);

        void ActivateClashDetector(bool value);

        // playvoice
        void PlayVoice(int voiceId);

        object GetUserData();
    }
}
