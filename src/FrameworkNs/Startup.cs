using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

namespace Cyrivan.FrameworkNs
{
	/// <summary>
	/// The start of the game: creates every module of the game assembly, loads them, ticks frames,
	/// writes and reads the archive of the archivable modules, and terminates them.
	/// </summary>
	public static class Startup
	{
		private class ModuleRunner : MonoBehaviour
		{
		}

		private static List<ModuleBase> modules;
		private static int pendingLoads;

		internal static MonoBehaviour Runner { get; private set; }

		/// <summary>
		/// The config tables load first; then OnInit of every module, OnLoad of every module, and all
		/// load coroutines run to their end; a given archive is read last.
		/// </summary>
		public static void Start(byte[] archive = null)
		{
			Runner = new GameObject("Modules").AddComponent<ModuleRunner>();
			RunToEnd(new[] { ConfigStore.Load() });
			modules = typeof(Startup).Assembly.GetTypes()
				.Where(t => !t.IsAbstract && typeof(ModuleBase).IsAssignableFrom(t))
				.OrderBy(t => t.FullName)
				.Select(t => (ModuleBase)Activator.CreateInstance(t, true))
				.ToList();
			foreach (var module in modules)
			{
				module.Init();
			}
			foreach (var module in modules)
			{
				module.Load();
			}
			RunToEnd(modules.Select(m => m.LoadCoroutine()).Where(r => r != null));
			if (archive != null)
			{
				Read(archive);
			}
		}

		private static void RunToEnd(IEnumerable<IEnumerator> routines)
		{
			foreach (var routine in routines)
			{
				pendingLoads++;
				Runner.StartCoroutine(RunLoad(routine));
			}
			while (pendingLoads > 0)
			{
				EngineLoop.Step();
			}
		}

		private static IEnumerator RunLoad(IEnumerator routine)
		{
			yield return routine;
			pendingLoads--;
		}

		public static void Tick(int frames)
		{
			for (int i = 0; i < frames; i++)
			{
				EngineLoop.Step();
			}
		}

		/// <summary>
		/// Each archivable module is written as its type name, its length and its bytes, so a module
		/// missing on reading is skipped.
		/// </summary>
		public static byte[] Save()
		{
			var stream = new MemoryStream();
			var writer = new BinaryWriter(stream);
			foreach (IArchivable module in modules.OfType<IArchivable>())
			{
				var part = new MemoryStream();
				module.Write(new SafeWriter(part));
				writer.Write(module.GetType().FullName);
				writer.Write((int)part.Length);
				writer.Write(part.ToArray());
			}
			return stream.ToArray();
		}

		private static void Read(byte[] archive)
		{
			var reader = new BinaryReader(new MemoryStream(archive));
			while (reader.BaseStream.Position < reader.BaseStream.Length)
			{
				string name = reader.ReadString();
				byte[] part = reader.ReadBytes(reader.ReadInt32());
				var module = modules.OfType<IArchivable>().FirstOrDefault(m => m.GetType().FullName == name);
				module?.Read(new SafeReader(new MemoryStream(part)));
			}
		}

		public static void Terminate()
		{
			foreach (var module in modules)
			{
				module.Terminate();
			}
			modules = null;
			UnityEngine.Object.Destroy(Runner.gameObject);
			Runner = null;
		}
	}
}
