// Stand-in for the AppLovin plug-in: interstitials that are never shown.
public static class AppLovin
{
	public static void SetSdkKey(string sdkKey) { }
	public static void InitializeSdk() { }
	public static void PreloadInterstitial() { }
	public static void ShowInterstitial() { }
}
