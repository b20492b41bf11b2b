/*
 * How a scene path is traversed: once, looping, ping-pong, or random.
 */
namespace Cyrivan.SceneInfoNs
{
	public enum PathMode
	{
		Once,
		Loop,
		Pingpong,
		Random,
	}
}
