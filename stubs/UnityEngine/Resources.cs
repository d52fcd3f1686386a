// Stand-in for UnityEngine.Resources: prefabs the host registers, then files of the Resources folder
// (text files as TextAsset, sound files as AudioClip).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> Prefabs = new Dictionary<string, Object>();
		static readonly Dictionary<string, Object> Files = new Dictionary<string, Object>();
		static readonly string[] Sounds = { ".wav", ".ogg", ".mp3" };

		internal static void Reset()
		{
			Prefabs.Clear();
			Files.Clear();
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object o;
			if (Prefabs.TryGetValue(path, out o) && systemTypeInstance.IsInstanceOfType(o))
				return o;
			if (!Files.TryGetValue(path, out o))
			{
				o = LoadFile(path);
				Files[path] = o;
			}
			return o != null && systemTypeInstance.IsInstanceOfType(o) ? o : null;
		}

		/// <summary>
		/// Searches only registered prefabs, never files of the Resources folder, unlike Unity.
		/// </summary>
		public static Object[] LoadAll(string path, Type systemTypeInstance)
		{
			var list = new List<Object>();
			foreach (var kv in Prefabs)
				if (kv.Key.StartsWith(path + "/") && systemTypeInstance.IsInstanceOfType(kv.Value))
					list.Add(kv.Value);
			return list.ToArray();
		}

		static Object LoadFile(string path)
		{
			string dir = Path.Combine(Engine.ResourcesPath, Path.GetDirectoryName(path) ?? "");
			if (!Directory.Exists(dir))
				return null;
			foreach (var file in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
			{
				if (Path.GetFileNameWithoutExtension(file) != Path.GetFileName(path))
					continue;
				if (Array.IndexOf(Sounds, Path.GetExtension(file).ToLowerInvariant()) >= 0)
					return new AudioClip { name = path };
				return new TextAsset { name = path, text = File.ReadAllText(file) };
			}
			return null;
		}
	}
}
