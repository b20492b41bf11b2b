// Stand-in for the Unity engine: Graphics; nothing is drawn.
namespace UnityEngine
{
	public static class Graphics
	{
		public static void Blit(Texture source, RenderTexture dest)
		{
		}
	}
}
