// Stand-in for the Unity engine: asset bundles (a folder of JSON files), JsonUtility, Application and the field serializer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
	public static class Application
	{
		// The data folder next to the running assembly.
		public static string streamingAssetsPath { get { return Path.Combine(AppContext.BaseDirectory, "data"); } }
		/// <summary>
		/// Both paths are the same data folder here; in Unity the streaming assets folder lies
		/// inside dataPath rather than at it.
		/// </summary>
		public static string dataPath { get { return Path.Combine(AppContext.BaseDirectory, "data"); } }
	}

	// Loading is done when the call returns; a coroutine yielding it resumes the next frame.
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get { return true; } }
		public float progress { get { return 1f; } }
	}

	public class AssetBundleRequest : AsyncOperation
	{
		internal Object m_Asset;

		public Object asset { get { return m_Asset; } }
	}

	/// <summary>
	/// A bundle is a folder, data/&lt;bundle&gt;/, one &lt;asset&gt;.json an asset. A ScriptableObject is
	/// read from its file; other asset types are art and load as blank placeholders; a GameObject is a
	/// prefab outside the scene. A missing file loads as null.
	/// </summary>
	public class AssetBundle : Object
	{
		private string m_Folder;
		private readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>();

		public static AssetBundle LoadFromFile(string path)
		{
			if (!Directory.Exists(path))
			{
				Debug.LogError("Unable to open archive file: " + path);
				return null;
			}
			return new AssetBundle { m_Folder = path, m_Name = Path.GetFileName(path.TrimEnd('/', '\\')) };
		}

		// The same asset loads as the same object until Unload.
		public Object LoadAsset(string name, Type type)
		{
			string assetName = Path.GetFileNameWithoutExtension(name);
			string key = type.FullName + "/" + assetName.ToLowerInvariant();
			if (m_Loaded.TryGetValue(key, out Object loaded) && loaded) return loaded;
			string file = FindFile(assetName);
			if (file == null) return null;
			Object asset;
			if (typeof(ScriptableObject).IsAssignableFrom(type))
			{
				ScriptableObject so = ScriptableObject.CreateWithoutMessages(type);
				so.m_Name = assetName;
				JsonUtility.FromJsonOverwrite(File.ReadAllText(file), so);
				Lifecycle.Awaken(so);
				asset = so;
			}
			else if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				GameObject prefab = new GameObject(assetName, true);
				asset = type == typeof(GameObject) ? prefab : prefab.AddComponent(type);
			}
			else
			{
				asset = (Object)Activator.CreateInstance(type, true);
				asset.m_Name = assetName;
			}
			m_Loaded[key] = asset;
			return asset;
		}

		public AssetBundleRequest LoadAssetAsync(string name, Type type)
		{
			return new AssetBundleRequest { m_Asset = LoadAsset(name, type) };
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
			{
				foreach (Object asset in m_Loaded.Values)
				{
					if (asset is Component c) c.m_GameObject.m_Destroyed = true;
					asset.m_Destroyed = true;
				}
			}
			m_Loaded.Clear();
			// LoadAsset still reads files after this in the stub, unlike Unity, where an unloaded
			// bundle loads nothing more.
			m_Destroyed = true;
		}

		private string FindFile(string assetName)
		{
			string file = Path.Combine(m_Folder, assetName + ".json");
			if (File.Exists(file)) return file;
			foreach (string f in Directory.GetFiles(m_Folder, "*.json"))
			{
				if (string.Equals(Path.GetFileNameWithoutExtension(f), assetName, StringComparison.OrdinalIgnoreCase)) return f;
			}
			return null;
		}
	}

	/// <summary>
	/// Reads public and [SerializeField] fields: numbers, bools, strings, enums (as ints or names),
	/// serializable classes and structs, arrays and List&lt;T&gt; of these. Object references are left alone.
	/// </summary>
	public static class JsonUtility
	{
		public static void FromJsonOverwrite(string json, object objectToOverwrite)
		{
			using (JsonDocument doc = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip }))
			{
				Overwrite(objectToOverwrite, doc.RootElement);
			}
		}

		private static void Overwrite(object target, JsonElement json)
		{
			if (json.ValueKind != JsonValueKind.Object) return;
			foreach (FieldInfo f in SerializedFields.Fields(target.GetType()))
			{
				if (json.TryGetProperty(f.Name, out JsonElement value))
				{
					f.SetValue(target, Read(f.FieldType, value, f.GetValue(target)));
				}
			}
		}

		private static object Read(Type type, JsonElement json, object existing)
		{
			if (typeof(Object).IsAssignableFrom(type))
			{
				// A reference is written as {"instanceID": id}, as JsonUtility.ToJson writes it.
				if (json.ValueKind == JsonValueKind.Null) return null;
				if (json.ValueKind != JsonValueKind.Object || !json.TryGetProperty("instanceID", out JsonElement id)) return existing;
				Object found = Object.FindByInstanceID(id.GetInt32());
				return type.IsInstanceOfType(found) ? found : null;
			}
			if (type == typeof(string))
			{
				return json.ValueKind == JsonValueKind.String ? json.GetString() : json.ValueKind == JsonValueKind.Null ? "" : json.GetRawText();
			}
			if (type == typeof(bool))
			{
				return json.ValueKind == JsonValueKind.Number ? json.GetDouble() != 0 : json.ValueKind == JsonValueKind.True;
			}
			if (type.IsEnum)
			{
				return json.ValueKind == JsonValueKind.String ? Enum.Parse(type, json.GetString(), true) : Enum.ToObject(type, json.GetInt64());
			}
			if (type.IsPrimitive)
			{
				if (type == typeof(float) || type == typeof(double)) return Convert.ChangeType(json.GetDouble(), type);
				return json.TryGetInt64(out long l) ? Convert.ChangeType(l, type) : Convert.ChangeType(Math.Truncate(json.GetDouble()), type);
			}
			if (json.ValueKind == JsonValueKind.Null) return existing;
			Type element = SerializedFields.ElementType(type);
			if (element != null)
			{
				IList list = type.IsArray ? Array.CreateInstance(element, json.GetArrayLength()) : (IList)Activator.CreateInstance(type);
				int i = 0;
				foreach (JsonElement item in json.EnumerateArray())
				{
					object value = Read(element, item, NewElement(element));
					if (type.IsArray) list[i++] = value;
					else list.Add(value);
				}
				return list;
			}
			object target = existing ?? SerializedFields.Create(type);
			Overwrite(target, json);
			return target;
		}

		private static object NewElement(Type type)
		{
			if (type == typeof(string) || type.IsPrimitive || type.IsEnum || typeof(Object).IsAssignableFrom(type)) return null;
			object obj = SerializedFields.Create(type);
			SerializedFields.FillNulls(obj, 0);
			return obj;
		}
	}

	// Unity's serialization rules, used by AddComponent, Instantiate and JsonUtility.
	internal static class SerializedFields
	{
		private const int MaxDepth = 10;
		private static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

		internal static FieldInfo[] Fields(Type type)
		{
			lock (s_Fields)
			{
				if (s_Fields.TryGetValue(type, out FieldInfo[] cached)) return cached;
				List<FieldInfo> list = new List<FieldInfo>();
				for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
						if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
						if (IsSerializable(f.FieldType, true)) list.Add(f);
					}
				}
				cached = list.ToArray();
				s_Fields[type] = cached;
				return cached;
			}
		}

		private static bool IsSerializable(Type type, bool allowCollection)
		{
			if (type.IsPrimitive || type.IsEnum || type == typeof(string) || typeof(Object).IsAssignableFrom(type)) return true;
			Type element = ElementType(type);
			if (element != null) return allowCollection && IsSerializable(element, false);
			if (type.IsAbstract || type.IsInterface || type.IsPointer || typeof(Delegate).IsAssignableFrom(type)) return false;
			if (type.Namespace != null && type.Namespace.StartsWith("System")) return false;
			return type.IsDefined(typeof(SerializableAttribute), false);
		}

		internal static Type ElementType(Type type)
		{
			if (type.IsArray) return type.GetArrayRank() == 1 ? type.GetElementType() : null;
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return type.GetGenericArguments()[0];
			return null;
		}

		internal static object Create(Type type)
		{
			if (type.IsValueType) return Activator.CreateInstance(type);
			ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return ctor != null ? ctor.Invoke(null) : RuntimeHelpers.GetUninitializedObject(type);
		}

		private static bool IsComposite(Type type)
		{
			return !type.IsPrimitive && !type.IsEnum && type != typeof(string) && !typeof(Object).IsAssignableFrom(type) && ElementType(type) == null;
		}

		// Null strings, collections and serializable classes become empty instances, as after Unity's deserialization.
		internal static void FillNulls(object obj, int depth)
		{
			if (depth > MaxDepth) return;
			foreach (FieldInfo f in Fields(obj.GetType()))
			{
				Type type = f.FieldType;
				object value = f.GetValue(obj);
				if (value == null)
				{
					if (type == typeof(string)) f.SetValue(obj, "");
					else if (type.IsArray) f.SetValue(obj, Array.CreateInstance(type.GetElementType(), 0));
					else if (ElementType(type) != null) f.SetValue(obj, Activator.CreateInstance(type));
					else if (IsComposite(type) && depth < MaxDepth)
					{
						value = Create(type);
						FillNulls(value, depth + 1);
						f.SetValue(obj, value);
					}
				}
				else if (IsComposite(type))
				{
					FillNulls(value, depth + 1);
					if (type.IsValueType) f.SetValue(obj, value);
				}
			}
		}

		// Copies serialized fields by value; references to objects inside the copied hierarchy go to their copies.
		internal static void CopyFields(object source, object target, Dictionary<object, object> map, int depth)
		{
			foreach (FieldInfo f in Fields(source.GetType()))
			{
				f.SetValue(target, Copy(f.GetValue(source), map, depth));
			}
		}

		private static object Copy(object value, Dictionary<object, object> map, int depth)
		{
			if (value == null) return null;
			if (value is Object o) return map.TryGetValue(o, out object mapped) ? mapped : o;
			Type type = value.GetType();
			if (type.IsPrimitive || type.IsEnum || type == typeof(string)) return value;
			if (depth >= MaxDepth) return null;
			if (value is Array array)
			{
				Array copy = Array.CreateInstance(type.GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++) copy.SetValue(Copy(array.GetValue(i), map, depth + 1), i);
				return copy;
			}
			if (value is IList list && ElementType(type) != null)
			{
				IList copy = (IList)Activator.CreateInstance(type);
				foreach (object item in list) copy.Add(Copy(item, map, depth + 1));
				return copy;
			}
			object result = Create(type);
			CopyFields(value, result, map, depth + 1);
			return result;
		}
	}
}
