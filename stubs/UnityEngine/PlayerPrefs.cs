// Stand-in for UnityEngine.PlayerPrefs: key/value pairs kept in a text file (FilePath).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> Values = new Dictionary<string, string>();
		static string Path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "swarm", "PlayerPrefs.txt");
		static bool Loaded;

		public static string FilePath
		{
			get { return Path; }
			set
			{
				Path = value;
				Loaded = false;
			}
		}

		static void Load()
		{
			if (Loaded)
				return;
			Loaded = true;
			Values.Clear();
			if (!File.Exists(Path))
				return;
			foreach (var line in File.ReadAllLines(Path))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
					Values[line.Substring(0, tab)] = line.Substring(tab + 1);
			}
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			Load();
			string v;
			int i;
			return Values.TryGetValue(key, out v) && int.TryParse(v, out i) ? i : defaultValue;
		}

		/// <summary>
		/// Writes the file on every call, where Unity keeps changes in memory until
		/// PlayerPrefs.Save or quit.
		/// </summary>
		public static void SetInt(string key, int value)
		{
			Load();
			Values[key] = value.ToString();
			Save();
		}

		static void Save()
		{
			var sb = new StringBuilder();
			foreach (var kv in Values)
				sb.Append(kv.Key).Append('\t').Append(kv.Value).Append('\n');
			string dir = System.IO.Path.GetDirectoryName(Path);
			if (!string.IsNullOrEmpty(dir))
				Directory.CreateDirectory(dir);
			File.WriteAllText(Path, sb.ToString());
		}
	}
}
