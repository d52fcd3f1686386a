using System;
using System.IO;
using UnityEngine;

static class Program
{
	static void Main()
	{
		string prefs = Environment.GetEnvironmentVariable("SWARM_PREFS");
		if (string.IsNullOrEmpty(prefs))
			prefs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "swarm", "PlayerPrefs.txt");
		PlayerPrefs.FilePath = prefs;
		Host.Setup();
		string line;
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
			if (!Host.Exec(line))
				break;
	}
}
