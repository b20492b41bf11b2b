/*
 * Serializable lightmap binding: target, lightmap index and offset-scale vector.
 */
using UnityEngine;

namespace Cyrivan.LightmapToolNs
{
	[System.Serializable]
	public struct LightmapInfo
	{
		// renderer 与 terrain 二选一
		public Renderer renderer;
		public UnityEngine.Terrain terrain;
		public int lightmapIndex;
		public Vector4 lightmapOffsetScale;
	}
}
