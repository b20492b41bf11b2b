// Stand-in for the Unity engine: attributes, events, and the component and asset types that are mostly named, not run.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute
	{
		public readonly string header;

		public HeaderAttribute(string header)
		{
			this.header = header;
		}
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class SpaceAttribute : Attribute
	{
		public readonly float height;

		public SpaceAttribute() : this(8f)
		{
		}

		public SpaceAttribute(float height)
		{
			this.height = height;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class RangeAttribute : Attribute
	{
		public readonly float min;
		public readonly float max;

		public RangeAttribute(float min, float max)
		{
			this.min = min;
			this.max = max;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class TooltipAttribute : Attribute
	{
		public readonly string tooltip;

		public TooltipAttribute(string tooltip)
		{
			this.tooltip = tooltip;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class CreateAssetMenuAttribute : Attribute
	{
		public string menuName { get; set; }
		public string fileName { get; set; }
		public int order { get; set; }
	}

	// AddComponent adds the required component first when it is missing.
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent)
		{
			m_Type0 = requiredComponent;
		}
	}

	public class Camera : Behaviour
	{
		[SerializeField] private RenderTexture m_TargetTexture;

		public RenderTexture targetTexture { get { return m_TargetTexture; } set { m_TargetTexture = value; } }
	}

	public class Collider : Component
	{
	}

	public class CharacterController : Collider
	{
	}

	public class Material : Object
	{
		private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

		public Material(Material source)
		{
			m_Name = source.m_Name;
			foreach (KeyValuePair<string, float> kv in source.m_Floats) m_Floats[kv.Key] = kv.Value;
		}

		internal Material()
		{
		}

		/// <summary>
		/// Only names set with SetFloat or copied from a source material count as present in this
		/// stub, unlike Unity, where a property is present when the material's shader declares it.
		/// </summary>
		public bool HasProperty(string name) { return m_Floats.ContainsKey(name); }
		public void SetFloat(string name, float value) { m_Floats[name] = value; }
		/// <summary>
		/// The colour is dropped in this stub, unlike Unity, which stores it on the material under
		/// that name.
		/// </summary>
		public void SetColor(string name, Color value) { }

		/// <summary>
		/// Does nothing in this stub, unlike Unity, which turns the shader keyword off for this
		/// material.
		/// </summary>
		public void DisableKeyword(string keyword)
		{
		}
	}

	public class Renderer : Component
	{
		[SerializeField] private Material[] m_Materials = new Material[0];
		private bool m_Instanced;
		// The mesh's box in the renderer's own space.
		[SerializeField] private Bounds m_LocalBounds;

		// The world-space box around the local box.
		public Bounds bounds
		{
			get
			{
				Matrix4x4 toWorld = transform.localToWorldMatrix;
				Bounds world = new Bounds(toWorld.MultiplyPoint3x4(m_LocalBounds.center), Vector3.zero);
				for (int i = 0; i < 8; i++)
				{
					Vector3 e = m_LocalBounds.extents;
					world.Encapsulate(toWorld.MultiplyPoint3x4(m_LocalBounds.center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
				}
				return world;
			}
		}

		// The first read gives the renderer its own copies of its materials, as in Unity.
		public Material[] materials
		{
			get
			{
				if (!m_Instanced)
				{
					m_Materials = Array.ConvertAll(m_Materials, m => (object)m == null ? null : new Material(m) { name = m.name + " (Instance)" });
					m_Instanced = true;
				}
				return (Material[])m_Materials.Clone();
			}
			set
			{
				m_Materials = (Material[])value.Clone();
				m_Instanced = true;
			}
		}
	}

	public class Terrain : Behaviour
	{
	}

	public struct TreeInstance
	{
	}

	public class Sprite : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
		{
			// Each call makes a new texture and ignores every argument but width and height, which
			// only go into its name; Unity can instead hand back a released texture with matching
			// settings.
			return new RenderTexture { m_Name = "TempBuffer " + width + "x" + height };
		}

		/// <summary>
		/// Does nothing in this stub, unlike Unity, which returns the texture to its pool for
		/// reuse.
		/// </summary>
		public static void ReleaseTemporary(RenderTexture temp)
		{
		}
	}

	public enum RenderTextureFormat
	{
		Default = 7,
	}

	public enum RenderTextureReadWrite
	{
		Default = 0,
	}

	// Nothing is drawn.
	public static class Gizmos
	{
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

		public static void DrawWireCube(Vector3 center, Vector3 size)
		{
		}
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	// Listeners added at run time; they are not serialized, so Instantiate does not copy them.
	[Serializable]
	public class UnityEvent
	{
		private readonly List<UnityAction> m_Calls = new List<UnityAction>();

		public void AddListener(UnityAction call) { m_Calls.Add(call); }
		public void RemoveListener(UnityAction call) { m_Calls.RemoveAll(c => c == call); }

		public void Invoke()
		{
			foreach (UnityAction call in m_Calls.ToArray()) call();
		}
	}
}

namespace UnityEngine.UI
{
	[RequireComponent(typeof(RectTransform))]
	public abstract class Graphic : MonoBehaviour
	{
		public RectTransform rectTransform { get { return (RectTransform)transform; } }

		[SerializeField] private Color m_Color = new Color(1f, 1f, 1f, 1f);

		public Color color { get { return m_Color; } set { m_Color = value; } }
	}

	public abstract class MaskableGraphic : Graphic
	{
	}

	public class RawImage : MaskableGraphic
	{
		[SerializeField] private Texture m_Texture;

		public Texture texture { get { return m_Texture; } set { m_Texture = value; } }
	}

	public class Image : MaskableGraphic
	{
		[SerializeField] private Sprite m_Sprite;

		public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; } }
	}

	public class Selectable : MonoBehaviour
	{
		[SerializeField] private bool m_Interactable = true;

		public bool interactable { get { return m_Interactable; } set { m_Interactable = value; } }
	}

	public class Button : Selectable
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent
		{
		}

		[SerializeField] private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }
	}
}

namespace UnityEngine.Video
{
	public class VideoClip : Object
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}
