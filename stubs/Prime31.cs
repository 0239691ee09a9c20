// Stand-in for the Prime31 plug-ins (store, AdMob, Chartboost, Etcetera notifications and sharing, Flurry).
// Nothing reaches a network: the store answers unpaid, ad requests fail for want of a network and
// say so through their events, notifications are only given an id, the share sheet only keeps the image.
#pragma warning disable CS0067 // events the game subscribes to that nothing here raises
using System;
using System.Collections.Generic;

namespace Prime31
{
	public class IAPProduct { }

	/// <summary>The store. It answers unpaid: every purchase reports failure and a restore finds
	/// nothing, unless a test itself has called approveNextPurchaseForTest.</summary>
	public static class IAP
	{
		static int approved;

		/// <summary>The store's answers, paid or not, in order.</summary>
		public static readonly List<bool> answers = new List<bool>();

		/// <summary>For a test's own use only: the store reports the next purchase as paid.</summary>
		public static void approveNextPurchaseForTest() { approved++; }

		public static void init(string androidPublicKey) { }

		public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
		{
			completionHandler(new List<IAPProduct>());
		}

		public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler) { Purchase(completionHandler); }

		public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler) { Purchase(completionHandler); }

		static void Purchase(Action<bool, string> completionHandler)
		{
			bool paid = approved > 0;
			if (paid)
				approved--;
			answers.Add(paid);
			completionHandler(paid, paid ? null : "not paid: the store stand-in takes no payment");
		}

		/// <summary>Nothing was ever bought here, so nothing is restored.</summary>
		public static void restoreCompletedTransactions(Action<string> completionHandler) { }
	}

	public enum AdMobBanner { SmartBanner }

	public enum AdMobLocation { BottomCenter }

	public static class AdMob
	{
		public static event Action receivedAdEvent;
		public static event Action<string> failedToReceiveAdEvent;
		public static event Action interstitialReceivedAdEvent;
		public static event Action<string> interstitialFailedToReceiveAdEvent;
		public static event Action rewardBasedAdReceivedEvent;
		public static event Action<string> rewardBasedAdFailedEvent;
		public static event Action<string, float> rewardBasedAdRewardedUserEvent;

		public static void requestInterstitial(string androidAdUnitId, string iosAdUnitId)
		{
			interstitialFailedToReceiveAdEvent?.Invoke("no network");
		}

		public static void createBanner(string androidAdUnitId, string iosAdUnitId, AdMobBanner type, AdMobLocation placement)
		{
			failedToReceiveAdEvent?.Invoke("no network");
		}

		public static bool isInterstitialReady() => false;
		public static void displayInterstitial() { }
		public static void destroyBanner() { }
	}

	public static class Chartboost
	{
		public static event Action<string> didCacheInterstitialEvent;
		public static event Action<string, string> didFailToCacheInterstitialEvent;
		public static event Action<string, string> didFinishInterstitialEvent;
		public static event Action<string> didCacheMoreAppsEvent;
		public static event Action<string, string> didFailToCacheMoreAppsEvent;
		public static event Action<string, string> didFinishMoreAppsEvent;
		public static event Action<string> didCacheRewardedVideoEvent;
		public static event Action<string, string> didFailToLoadRewardedVideoEvent;
		public static event Action<string, string> didFinishRewardedVideoEvent;
		public static event Action<int> didCompleteRewardedVideoEvent;

		public static void init(string androidAppId, string androidAppSignature, string iosAppId, string iosAppSignature, bool shouldRequestInterstitialsInFirstSession) { }

		public static void cacheMoreApps(string location)
		{
			didFailToCacheMoreAppsEvent?.Invoke(location, "no network");
		}

		public static bool hasCachedMoreApps(string location) => false;
		public static void showMoreApps(string location) { }
	}

	public class AndroidNotificationConfiguration
	{
		public long secondsFromNow;
		public string title, subtitle, tickerText, extraData, groupKey;

		public AndroidNotificationConfiguration(long secondsFromNow, string title, string subtitle, string tickerText)
		{
			this.secondsFromNow = secondsFromNow;
			this.title = title;
			this.subtitle = subtitle;
			this.tickerText = tickerText;
		}
	}

	public static class EtceteraAndroid
	{
		/// <summary>What has been scheduled; nothing is ever shown.</summary>
		public static readonly List<AndroidNotificationConfiguration> scheduled = new List<AndroidNotificationConfiguration>();

		public static int scheduleNotification(AndroidNotificationConfiguration config)
		{
			scheduled.Add(config);
			return scheduled.Count;
		}

		/// <summary>How often the review page was asked for; it is never opened.</summary>
		public static int reviewPagesOpened;

		public static void openReviewPageInPlayStore(bool openInBrowser) { reviewPagesOpened++; }
		public static void inlineWebViewClose() { }

		/// <summary>The images handed to the share sheet, which shows nothing.</summary>
		public static readonly List<string> shared = new List<string>();

		public static void shareImageWithNativeShareIntent(string pathToImage, string chooserText) { shared.Add(pathToImage); }
	}

	public static class FlurryAnalytics
	{
		public static void startSession(string apiKey, bool enableCrashReporting) { }
	}

	public static class Utils
	{
		public static void logObject(object obj) { UnityEngine.Debug.Log(obj); }
	}
}
