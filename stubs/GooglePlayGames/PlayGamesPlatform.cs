// Stand-in for the Google Play Games plugin (GooglePlayGames), a sign-in service: a local player
// signs in at once; scores and achievements are kept in memory while signed in, refused when not.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		class LocalUser : ILocalUser
		{
			public bool authenticated { get; set; }

			public void Authenticate(Action<bool> callback)
			{
				authenticated = true;
				callback(true);
			}
		}

		readonly LocalUser user = new LocalUser();
		public readonly Dictionary<string, long> scores = new Dictionary<string, long>();
		public readonly Dictionary<string, double> achievements = new Dictionary<string, double>();
		public readonly Dictionary<string, int> steps = new Dictionary<string, int>();

		public static PlayGamesPlatform Instance { get; private set; }

		/// <summary>Makes the platform Social.Active; a platform already active stays, with its player.</summary>
		public static PlayGamesPlatform Activate()
		{
			if (!(Social.Active is PlayGamesPlatform)) Social.Active = Instance = new PlayGamesPlatform();
			return Instance;
		}

		public ILocalUser localUser { get { return user; } }

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (user.authenticated) scores[board] = score;
			callback(user.authenticated);
		}

		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			if (user.authenticated) achievements[achievementID] = progress;
			callback(user.authenticated);
		}

		public void IncrementAchievement(string achievementID, int stepsToIncrement, Action<bool> callback)
		{
			if (user.authenticated) {
				steps.TryGetValue(achievementID, out int done);
				steps[achievementID] = done + stepsToIncrement;
			}
			callback(user.authenticated);
		}

		public void SignOut() { user.authenticated = false; }

		public void ShowAchievementsUI() { Debug.Log("Play Games: achievements"); }

		public void ShowLeaderboardUI(string board) { Debug.Log("Play Games: leaderboard " + board); }
	}
}

namespace GooglePlayGames.BasicApi
{
}
