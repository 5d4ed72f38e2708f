// Stand-in for the Umeng analytics plug-in: the service is not rebuilt. The session start and,
// while logging is enabled, each level event print one line.
using UnityEngine;

namespace Umeng
{
	public static class Analytics
	{
		internal static bool logEnabled;
		public static void StartWithAppKeyAndChannelId (string appKey, string channelId) { Engine.Log ("[umeng] session started (" + channelId + ")"); }
		public static void SetLogEnabled (bool value) { logEnabled = value; }
	}

	public static class GA
	{
		public static void StartLevel (string level) { if (Analytics.logEnabled) Engine.Log ("[umeng] start level " + level); }
		public static void FinishLevel (string level) { if (Analytics.logEnabled) Engine.Log ("[umeng] finish level " + level); }
	}
}
