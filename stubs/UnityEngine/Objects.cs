// Stand-in for the Unity engine: the object model (Object, GameObject, components, Transform, ScriptableObject).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		internal string m_Name = "";
		internal bool m_Destroyed;
		internal bool m_DestroyQueued;

		private static int s_NextInstanceID;
		private static readonly Dictionary<int, WeakReference<Object>> s_Instances = new Dictionary<int, WeakReference<Object>>();
		private readonly int m_InstanceID;

		public Object()
		{
			lock (s_Instances)
			{
				m_InstanceID = ++s_NextInstanceID;
				s_Instances[m_InstanceID] = new WeakReference<Object>(this);
			}
		}

		public int GetInstanceID()
		{
			return m_InstanceID;
		}

		// The object a serialized reference {"instanceID": id} names, or null.
		internal static Object FindByInstanceID(int id)
		{
			lock (s_Instances)
			{
				return s_Instances.TryGetValue(id, out WeakReference<Object> r) && r.TryGetTarget(out Object o) ? o : null;
			}
		}

		internal virtual Object NameHolder { get { return this; } }

		public string name
		{
			get { return NameHolder.m_Name; }
			set { NameHolder.m_Name = value; }
		}

		// Destroyed objects read as null, like Unity's native check.
		private static bool IsAlive(Object o)
		{
			return (object)o != null && !o.m_Destroyed;
		}

		public static implicit operator bool(Object exists)
		{
			return IsAlive(exists);
		}

		public static bool operator ==(Object x, Object y)
		{
			if ((object)x == null && (object)y == null) return true;
			if ((object)y == null) return !IsAlive(x);
			if ((object)x == null) return !IsAlive(y);
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public override bool Equals(object other)
		{
			if (other != null && !(other is Object)) return false;
			return this == (Object)other;
		}

		public override int GetHashCode()
		{
			return RuntimeHelpers.GetHashCode(this);
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj)
		{
			if ((object)obj == null || obj.m_Destroyed || obj.m_DestroyQueued) return;
			obj.m_DestroyQueued = true;
			EngineLoop.s_DestroyQueue.Add(obj);
		}

		/// <summary>
		/// Does nothing in this stub, unlike Unity, which keeps the object alive when a new scene
		/// loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Cloner.Clone(original, null);
		}

		public static T Instantiate<T>(T original, Transform parent) where T : Object
		{
			return (T)Cloner.Clone(original, parent);
		}
	}

	public sealed class GameObject : Object
	{
		internal Transform m_Transform;
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		// A prefab held by an asset bundle: not in the scene, gets no messages.
		internal bool m_IsAsset;

		public GameObject(string name) : this(name, false)
		{
		}

		internal GameObject(string name, bool isAsset)
		{
			m_Name = name;
			m_IsAsset = isAsset;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			if (!isAsset) EngineLoop.s_GameObjects.Add(this);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_ActiveSelf; } }
		/// <summary>
		/// Any value is stored in this stub, unlike Unity, which logs an error for a layer outside
		/// 0 to 31.
		/// </summary>
		public int layer { get; set; }

		public bool activeInHierarchy
		{
			get
			{
				Transform parent = m_Transform.m_Parent;
				return m_ActiveSelf && ((object)parent == null || parent.m_GameObject.activeInHierarchy);
			}
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			if (was != activeInHierarchy) Lifecycle.Propagate(this, !was);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// Adds the required components first; runs Awake then OnEnable when the object is active.
		public Component AddComponent(Type componentType)
		{
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
			}
			if (typeof(Transform).IsAssignableFrom(componentType))
			{
				if (componentType == typeof(RectTransform) && !(m_Transform is RectTransform)) ReplaceTransform(new RectTransform());
				return m_Transform;
			}
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.m_GameObject = this;
			SerializedFields.FillNulls(c, 0);
			m_Components.Add(c);
			if (c is MonoBehaviour mb && !m_IsAsset)
			{
				EngineLoop.s_Behaviours.Add(mb);
				if (activeInHierarchy) Lifecycle.Activate(mb);
			}
			return c;
		}

		internal void ReplaceTransform(Transform t)
		{
			Transform old = m_Transform;
			t.m_GameObject = this;
			t.m_Parent = old.m_Parent;
			t.m_LocalPosition = old.m_LocalPosition;
			t.m_LocalRotation = old.m_LocalRotation;
			t.m_LocalScale = old.m_LocalScale;
			t.m_Children.AddRange(old.m_Children);
			foreach (Transform child in t.m_Children) child.m_Parent = t;
			if ((object)old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = t;
			m_Components[0] = t;
			m_Transform = t;
			old.m_Destroyed = true;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in m_Components)
			{
				if (c is T t) return t;
			}
			return default(T);
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
			{
				if (type.IsInstanceOfType(c)) return c;
			}
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in m_Components)
			{
				if (c is T t) list.Add(t);
			}
			return list.ToArray();
		}

		public T GetComponentInChildren<T>(bool includeInactive = false)
		{
			T[] all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			List<T> list = new List<T>();
			CollectInChildren(this, includeInactive, list);
			return list.ToArray();
		}

		private static void CollectInChildren<T>(GameObject go, bool includeInactive, List<T> list)
		{
			if (!includeInactive && !go.activeInHierarchy) return;
			foreach (Component c in go.m_Components)
			{
				if (c is T t) list.Add(t);
			}
			foreach (Transform child in go.m_Transform.m_Children)
			{
				CollectInChildren(child.m_GameObject, includeInactive, list);
			}
		}

		public T GetComponentInParent<T>(bool includeInactive = false)
		{
			for (Transform t = m_Transform; (object)t != null; t = t.m_Parent)
			{
				if (!includeInactive && !t.m_GameObject.activeInHierarchy) continue;
				T found = t.m_GameObject.GetComponent<T>();
				if (found != null) return found;
			}
			return default(T);
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;

		internal override Object NameHolder { get { return m_GameObject; } }

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.m_Transform; } }

		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
		public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>(bool includeInactive = false) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>(bool includeInactive = false) { return m_GameObject.GetComponentInParent<T>(includeInactive); }
	}

	public class Behaviour : Component
	{
		[SerializeField] internal bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (this is MonoBehaviour mb) Lifecycle.UpdateEnabled(mb);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;
		internal bool m_EnableCalled;

		// Runs the routine up to its first yield now; it then advances once a frame after Update.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine);
			EngineLoop.s_Coroutines.Add(co);
			co.Advance();
			return co;
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null) routine.Stop();
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in EngineLoop.s_Coroutines.ToArray())
			{
				if (co.m_Owner == this) co.Stop();
			}
		}
	}

	public class ScriptableObject : Object
	{
		internal bool m_EnableCalled;

		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)CreateInstance(typeof(T));
		}

		public static ScriptableObject CreateInstance(Type type)
		{
			ScriptableObject so = CreateWithoutMessages(type);
			Lifecycle.Awaken(so);
			return so;
		}

		internal static ScriptableObject CreateWithoutMessages(Type type)
		{
			ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
			SerializedFields.FillNulls(so, 0);
			return so;
		}
	}

	public class Transform : Component
	{
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();
		internal Vector3 m_LocalPosition;
		internal Quaternion m_LocalRotation = Quaternion.identity;
		internal Vector3 m_LocalScale = Vector3.one;

		internal Transform()
		{
		}

		public Transform parent
		{
			get { return m_Parent; }
			set { SetParent(value, true); }
		}

		public int childCount { get { return m_Children.Count; } }

		public Transform GetChild(int index)
		{
			return m_Children[index];
		}

		public void SetParent(Transform parent)
		{
			SetParent(parent, true);
		}

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			if (ReferenceEquals(parent, m_Parent)) return;
			bool was = m_GameObject.activeInHierarchy;
			Vector3 worldPos = position;
			Quaternion worldRot = rotation;
			Vector3 worldScale = lossyScale;
			if ((object)m_Parent != null) m_Parent.m_Children.Remove(this);
			m_Parent = parent;
			if ((object)parent != null) parent.m_Children.Add(this);
			if (worldPositionStays)
			{
				position = worldPos;
				rotation = worldRot;
				Vector3 ps = (object)parent != null ? parent.lossyScale : Vector3.one;
				m_LocalScale = new Vector3(Div(worldScale.x, ps.x), Div(worldScale.y, ps.y), Div(worldScale.z, ps.z));
			}
			bool now = m_GameObject.activeInHierarchy;
			if (was != now) Lifecycle.Propagate(m_GameObject, now);
		}

		private static float Div(float a, float b)
		{
			return b == 0f ? a : a / b;
		}

		public Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
		public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = Quaternion.Normalize(value); } }
		public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }
		public Vector3 localEulerAngles { get { return m_LocalRotation.eulerAngles; } set { m_LocalRotation = Quaternion.Euler(value); } }

		public Vector3 position
		{
			get { return (object)m_Parent == null ? m_LocalPosition : m_Parent.localToWorldMatrix.MultiplyPoint3x4(m_LocalPosition); }
			set { m_LocalPosition = (object)m_Parent == null ? value : m_Parent.worldToLocalMatrix.MultiplyPoint3x4(value); }
		}

		public Quaternion rotation
		{
			get { return (object)m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { localRotation = (object)m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		// Scale along the local axes, ignoring skew from rotated parents.
		public Vector3 lossyScale
		{
			get { return (object)m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public Matrix4x4 localToWorldMatrix
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(m_LocalPosition, m_LocalRotation, m_LocalScale);
				return (object)m_Parent == null ? local : m_Parent.localToWorldMatrix * local;
			}
		}

		public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }

		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
		public Vector3 InverseTransformDirection(Vector3 direction) { return Quaternion.Inverse(rotation) * direction; }
		public Vector3 TransformPoint(Vector3 position) { return localToWorldMatrix.MultiplyPoint3x4(position); }
		public Vector3 InverseTransformPoint(Vector3 position) { return worldToLocalMatrix.MultiplyPoint3x4(position); }

		// Rotates by Euler angles around the local axes.
		public void Rotate(Vector3 eulers)
		{
			localRotation = m_LocalRotation * Quaternion.Euler(eulers);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
	}

	public class RectTransform : Transform
	{
		/// <summary>
		/// Only the size is kept in this stub, with no anchors, pivot or anchored position as in
		/// Unity, so rect never depends on the parent's size.
		/// </summary>
		[SerializeField] internal Vector2 m_SizeDelta;

		// Centred on the pivot, which is the middle.
		public Rect rect
		{
			get { return new Rect(-m_SizeDelta.x / 2f, -m_SizeDelta.y / 2f, m_SizeDelta.x, m_SizeDelta.y); }
		}
	}

	// Unity's message calls: Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy.
	internal static class Lifecycle
	{
		private static readonly Dictionary<Type, Dictionary<string, MethodInfo>> s_Messages = new Dictionary<Type, Dictionary<string, MethodInfo>>();

		internal static MethodInfo Find(Type type, string message)
		{
			lock (s_Messages)
			{
				if (!s_Messages.TryGetValue(type, out Dictionary<string, MethodInfo> byName))
				{
					byName = new Dictionary<string, MethodInfo>();
					s_Messages[type] = byName;
				}
				if (!byName.TryGetValue(message, out MethodInfo method))
				{
					for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject); t = t.BaseType)
					{
						method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
						if (method != null) break;
					}
					byName[message] = method;
				}
				return method;
			}
		}

		internal static object Send(Object target, string message)
		{
			MethodInfo method = Find(target.GetType(), message);
			if (method == null) return null;
			object result = method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, null, null);
			if (message == "Start" && result is IEnumerator routine && target is MonoBehaviour mb) mb.StartCoroutine(routine);
			return result;
		}

		internal static void Awaken(ScriptableObject so)
		{
			Send(so, "Awake");
			if (!so.m_Destroyed)
			{
				so.m_EnableCalled = true;
				Send(so, "OnEnable");
			}
		}

		// Awake once, then OnEnable if enabled and still active.
		internal static void Activate(MonoBehaviour mb)
		{
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Send(mb, "Awake");
			}
			UpdateEnabled(mb);
		}

		internal static void UpdateEnabled(MonoBehaviour mb)
		{
			if (!mb.m_Awoken || mb.m_GameObject.m_IsAsset) return;
			bool run = mb.m_Enabled && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy;
			if (run && !mb.m_EnableCalled)
			{
				mb.m_EnableCalled = true;
				Send(mb, "OnEnable");
			}
			else if (!run && mb.m_EnableCalled)
			{
				mb.m_EnableCalled = false;
				Send(mb, "OnDisable");
			}
		}

		// The object's activeInHierarchy changed: its subtree (children active themselves) follows.
		internal static void Propagate(GameObject go, bool active)
		{
			if (go.m_IsAsset) return;
			foreach (Component c in go.m_Components.ToArray())
			{
				if (c is MonoBehaviour mb && !mb.m_Destroyed)
				{
					if (active)
					{
						if (go.activeInHierarchy) Activate(mb);
					}
					else
					{
						mb.StopAllCoroutines();
						UpdateEnabled(mb);
					}
				}
			}
			foreach (Transform child in go.m_Transform.m_Children.ToArray())
			{
				if (child.m_GameObject.m_ActiveSelf) Propagate(child.m_GameObject, active);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_Destroyed) return;
			if (obj is GameObject go)
			{
				List<GameObject> tree = new List<GameObject>();
				Collect(go, tree);
				foreach (GameObject g in tree)
				{
					foreach (Component c in g.m_Components.ToArray())
					{
						if (c is MonoBehaviour mb)
						{
							mb.StopAllCoroutines();
							if (mb.m_EnableCalled)
							{
								mb.m_EnableCalled = false;
								Send(mb, "OnDisable");
							}
						}
					}
				}
				foreach (GameObject g in tree)
				{
					foreach (Component c in g.m_Components.ToArray())
					{
						if (c is MonoBehaviour mb && mb.m_Awoken && !mb.m_Destroyed) Send(mb, "OnDestroy");
						c.m_Destroyed = true;
					}
					g.m_Destroyed = true;
					EngineLoop.s_GameObjects.Remove(g);
				}
				Transform parent = go.m_Transform.m_Parent;
				if ((object)parent != null) parent.m_Children.Remove(go.m_Transform);
			}
			else if (obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not allowed.");
			}
			else if (obj is Component comp)
			{
				if (comp is MonoBehaviour mb)
				{
					mb.StopAllCoroutines();
					if (mb.m_EnableCalled)
					{
						mb.m_EnableCalled = false;
						Send(mb, "OnDisable");
					}
					if (mb.m_Awoken) Send(mb, "OnDestroy");
				}
				comp.m_Destroyed = true;
				comp.m_GameObject.m_Components.Remove(comp);
			}
			else if (obj is ScriptableObject so)
			{
				if (so.m_EnableCalled)
				{
					so.m_EnableCalled = false;
					Send(so, "OnDisable");
				}
				Send(so, "OnDestroy");
				so.m_Destroyed = true;
			}
			else
			{
				obj.m_Destroyed = true;
			}
		}

		internal static void Collect(GameObject go, List<GameObject> list)
		{
			list.Add(go);
			foreach (Transform child in go.m_Transform.m_Children)
			{
				Collect(child.m_GameObject, list);
			}
		}
	}

	// Instantiate: copies the hierarchy and the serialized fields, remapping references into the copy.
	internal static class Cloner
	{
		internal static Object Clone(Object original, Transform parent)
		{
			if (original is ScriptableObject so)
			{
				ScriptableObject copySo = (ScriptableObject)Activator.CreateInstance(so.GetType(), true);
				Dictionary<object, object> soMap = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { { so, copySo } };
				SerializedFields.CopyFields(so, copySo, soMap, 0);
				copySo.m_Name = so.m_Name + "(Clone)";
				Lifecycle.Awaken(copySo);
				return copySo;
			}
			GameObject root = original is GameObject g ? g : ((Component)original).m_GameObject;
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<Component> sourceComponents = new List<Component>();
			GameObject copy = CopyTree(root, map, sourceComponents);
			copy.m_Name = root.m_Name + "(Clone)";
			foreach (Component c in sourceComponents)
			{
				SerializedFields.CopyFields(c, (Component)map[c], map, 0);
			}
			if ((object)parent != null)
			{
				copy.m_Transform.m_Parent = parent;
				parent.m_Children.Add(copy.m_Transform);
			}
			else
			{
				copy.m_Transform.m_LocalPosition = root.m_Transform.position;
				copy.m_Transform.m_LocalRotation = root.m_Transform.rotation;
			}
			List<GameObject> tree = new List<GameObject>();
			Lifecycle.Collect(copy, tree);
			foreach (GameObject go in tree)
			{
				EngineLoop.s_GameObjects.Add(go);
				foreach (Component c in go.m_Components)
				{
					if (c is MonoBehaviour mb) EngineLoop.s_Behaviours.Add(mb);
				}
			}
			if (copy.activeInHierarchy) Lifecycle.Propagate(copy, true);
			return (Object)map[original];
		}

		private static GameObject CopyTree(GameObject source, Dictionary<object, object> map, List<Component> sourceComponents)
		{
			GameObject copy = new GameObject(source.m_Name, true);
			copy.m_IsAsset = false;
			copy.m_ActiveSelf = source.m_ActiveSelf;
			map[source] = copy;
			Transform st = source.m_Transform;
			if (st is RectTransform srt)
			{
				RectTransform rt = new RectTransform();
				rt.m_SizeDelta = srt.m_SizeDelta;
				copy.ReplaceTransform(rt);
			}
			Transform ct = copy.m_Transform;
			ct.m_LocalPosition = st.m_LocalPosition;
			ct.m_LocalRotation = st.m_LocalRotation;
			ct.m_LocalScale = st.m_LocalScale;
			map[st] = ct;
			foreach (Component c in source.m_Components)
			{
				if (c is Transform) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.m_GameObject = copy;
				copy.m_Components.Add(cc);
				map[c] = cc;
				sourceComponents.Add(c);
			}
			foreach (Transform child in st.m_Children)
			{
				GameObject childCopy = CopyTree(child.m_GameObject, map, sourceComponents);
				childCopy.m_Transform.m_Parent = ct;
				ct.m_Children.Add(childCopy.m_Transform);
			}
			return copy;
		}
	}
}
