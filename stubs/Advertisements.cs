// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad is shown; every placement is ready and
// a shown video reports that it was watched to the end, so the game's reward code runs.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		public static readonly List<string> shown = new List<string>();
		public static bool isSupported => true;
		public static bool isInitialized { get; private set; }
		public static void Initialize(string gameId) { isInitialized = true; }
		public static bool IsReady(string placementId) => true;

		public static void Show(string placementId, ShowOptions options)
		{
			shown.Add(placementId);
			options?.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}
