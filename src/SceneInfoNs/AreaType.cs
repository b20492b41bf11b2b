/*
 * Area shape for scene info: Cube (0) or Sphere (1).
 */
namespace Cyrivan.SceneInfoNs
{
    public enum AreaType
    {
        Cube,
        Sphere
    }
}
