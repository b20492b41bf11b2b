/*
 * Five scene info kinds; Max comes last at 5, so it equals their count.
 */
namespace Cyrivan.SceneInfoNs
{
    public enum SceneInfoType
    {
        ScenePoint,
        SceneArea,
        SceneExtrance,
        SceneDrama,
		ScenePath,

        Max
    }
}
