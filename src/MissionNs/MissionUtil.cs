/*
 * Evaluates mission condition strings in which '|' separates groups of mission ids, each group
 * parsed into an int array. A condition holds when any one group passes the MissionManager check,
 * so the groups act as alternatives.
 */
using Cyrivan.FrameworkNs;
using UtilNs;

namespace Cyrivan.MissionNs
{
    public class MissionUtil
    {
        public static bool CheckMissionAccomplishedCondition(string missionCondition)
        {
            // A string with two '|' separators yields three groups, checked in order; the first
            // group that passes returns true without parsing the rest.
            var conditions = missionCondition.Split('|');
            foreach (var condition in conditions)
            {
                UtilParse.TryParse(typeof(int[]), condition, out var missionIds);
                if (Module<MissionManager>.Self.HasAccomplishedMissionAry((int[])missionIds))
                    return true;
            }

            // Reached only when no group passed.
            return false;
        }

        public static bool CheckMissionFailCondition(string missionCondition)
        {
            var conditions = missionCondition.Split('|');
            foreach (var condition in conditions)
            {
                UtilParse.TryParse(typeof(int[]), condition, out var missionIds);
                // Failure uses the same any-group rule as accomplishment, so one failed group is
                // enough.
                if (Module<MissionManager>.Self.HasFailedMissionAry((int[])missionIds))
                    return true;
            }

            return false;
        }

        public static bool CheckMissionConditionContains(string missionCondition, int missionId)
        {
            var conditions = missionCondition.Split('|');
            foreach (var condition in conditions)
            {
                UtilParse.TryParse(typeof(int[]), condition, out var missionIds);
                // A hit in any group returns true, whichever group holds it.
                foreach (var id in (int[])missionIds) 
                {
                    if (id == missionId)
                        return true;
                }       
            }

            return false;
        }
    }
}
