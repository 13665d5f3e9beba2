// Stand-in for the Umeng analytics SDK: prints each call and sends nothing anywhere.
using System;

namespace Umeng
{
	public static class Analytics
	{
		public static string AppKey = "";
		public static string ChannelId = "";

		public static void onResume (string appKey, string channelId)
		{
			Console.WriteLine("Analytics.onResume(\"" + appKey + "\", \"" + channelId + "\")");
		}

		public static void onPause ()
		{
			Console.WriteLine("Analytics.onPause()");
		}

		public static void onKillProcess ()
		{
			Console.WriteLine("Analytics.onKillProcess()");
		}
	}
}
