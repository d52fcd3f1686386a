// Sign-in stand-in for Google Play Games (a sign-in service can't be had here): signing in always
// succeeds as a local player; achievements and scores are kept in memory and printed. Each Activate
// starts signed out.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public readonly List<string> Achievements = new List<string>();
		public readonly List<KeyValuePair<string, long>> Scores = new List<KeyValuePair<string, long>>();
		bool SignedIn;

		public static void Activate()
		{
			Social.Active = new PlayGamesPlatform();
		}

		public ILocalUser localUser { get { return this; } }
		public bool authenticated { get { return SignedIn; } }
		public string userName { get { return "Player"; } }
		public string id { get { return "local"; } }
		public bool underage { get { return false; } }

		public void Authenticate(Action<bool> callback)
		{
			SignedIn = true;
			Engine.Out.WriteLine("google: signed in");
			callback(true);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			Achievements.Add(achievementID);
			Engine.Out.WriteLine("google: achievement " + achievementID + " " + progress);
			callback(SignedIn);
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			Scores.Add(new KeyValuePair<string, long>(board, score));
			Engine.Out.WriteLine("google: score " + board + " " + score);
			callback(SignedIn);
		}

		public void ShowAchievementsUI()
		{
			Engine.Out.WriteLine("google: achievements screen");
		}

		public void ShowLeaderboardUI()
		{
			Engine.Out.WriteLine("google: leaderboard screen");
		}
	}
}
