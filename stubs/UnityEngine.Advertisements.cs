// Stand-in for Unity Ads (UnityEngine.Advertisements), rewarded video: always ready, and a shown ad
// answers through resultCallback on a later frame with Finished. Only a test's own call changes that
// (ready, next_result).
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		/// <summary>What IsReady answers. Only tests change it.</summary>
		public static bool ready = true;
		/// <summary>How every following show ends, until changed. Only tests change it.</summary>
		public static ShowResult next_result = ShowResult.Finished;

		/// <summary>Back to ready and Finished, for tests.</summary>
		public static void reset ()
		{
			ready = true;
			next_result = ShowResult.Finished;
		}

		public static bool IsReady (string placementId) { return ready; }

		public static void Show (string placementId, ShowOptions options)
		{
			ShowResult result = ready ? next_result : ShowResult.Failed;
			Action<ShowResult> callback = options?.resultCallback;
			engine_loop.log ("ad: " + placementId + (ready ? " shown" : " not ready") + ", " + result);
			engine_loop.next_frame (() => callback?.Invoke (result));
		}
	}
}
