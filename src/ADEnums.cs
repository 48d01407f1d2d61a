/// <summary>
/// Selectors for ad source, video zone type and analytics service; None is each enum's default
/// zero.
/// </summary>
public enum AD {
    None,
    AdMobInterstitial,
	Chartboost,
	ChartboostMoreApps,
	Heyzap,
	UnityAds,
	RevMobInterstitial,
	RevMobVideo,
	AdColonyVideo,
	LeadBoltInterstitial,
	SuperSonicInterstitial,
	Ogury
}
public enum ADCVideoZoneType {
    None,
    Interstitial,
    V4VC
}
public enum AnalyticsType { None, GoogleAnalytics, FlurryAnalytics }
