// Stand-in for the Unity engine's social API (UnityEngine.Social and UnityEngine.SocialPlatforms):
// every call goes to the active platform. When nothing has activated one, that is Google Play Games'
// stand-in, signed out, so a scene started without the title still works.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate (Action<bool> callback);
		bool authenticated { get; }
		string userName { get; }
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportProgress (string achievementID, double progress, Action<bool> callback);
		void ReportScore (long score, string board, Action<bool> callback);
		void ShowAchievementsUI ();
		void ShowLeaderboardUI ();
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		static ISocialPlatform active;

		public static ISocialPlatform Active {
			get { return active ?? GooglePlayGames.PlayGamesPlatform.Instance; }
			set { active = value; }
		}

		public static ILocalUser localUser { get { return Active.localUser; } }

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress (achievementID, progress, callback);
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}

		public static void ShowAchievementsUI () { Active.ShowAchievementsUI (); }
		public static void ShowLeaderboardUI () { Active.ShowLeaderboardUI (); }
	}
}
