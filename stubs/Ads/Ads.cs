// Stand-in for the Unity Ads service and the AdMob wrapper (not their code): no ad is fetched or
// shown; each call logs one line, and a shown rewarded ad reports itself watched to the end.
using System;
using UnityEngine;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed, Skipped, Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		internal static bool initialised;

		public static void Initialize(string gameId, bool testMode)
		{
			initialised = true;
		}

		public static bool isReady(string zone)
		{
			return initialised;
		}

		public static bool IsReady()
		{
			return initialised;
		}

		public static void Show(string zone, ShowOptions options)
		{
			Debug.Log("Ad shown: " + zone);
			options.resultCallback?.Invoke(ShowResult.Finished);
		}
	}
}

public static class AdmobMIRETRA
{
	public static void _hideBanner()
	{
		Debug.Log("Banner hidden");
	}
}

public static class AdmobMIRETRA_Interstitial
{
	public static void _showInterstitialImmediately()
	{
		Debug.Log("Interstitial shown");
	}
}
