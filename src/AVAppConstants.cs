/// <summary>
/// A class containing constants for certain values used commonly throughout the varying platforms of this codebase
/// </summary>
public class AVAppConstants
{
    //none platform specific, made public so can be pulled in by other classes
    public const string FacebookAppID = "YOUR_FACEBOOK_APP_ID";
    /// <summary>
    /// Static and never set here, so it reads null until something assigns it at run time; callers
    /// must handle null.
    /// </summary>
    public static string FacebookPageId;
    /// <summary>
    /// Static rather than const, so it can be changed at run time; the value is in pixels, 64 here.
    /// </summary>
    public static int PreferredPicSize = 64; //preferred size in pixels of pictures (type 2*n to save memory)
    public const string appReferralName = "Pony Racing 3D";
    /// <summary>
    /// Static, not const, so the referral link can be swapped at run time.
    /// </summary>
    public static string BITLY_LINK = "http://torriro.com/a/redirect/Pet_Run";

    //Platform specific
    public const bool CompileForAmazonAppStore = false;
    /// <summary>
    /// Both store flags are const, so any branch on them is fixed when the code is built; switching
    /// the store target needs a rebuild.
    /// </summary>
    public const bool CompileForAmazonUnderground = false;
    
    /// <summary>
    /// The const strings below are copied into the code that uses them when it is built, while the
    /// static ones, such as the HeyZap key and the zone list, are read at run time.
    /// </summary>
    public const string iOSAppId = "YOUR_IOS_APP_ID";
    public const string iOSAdMobKey = "YOUR_IOS_ADMOB_BANNER_ID";
    public const string iOSAdMobInterstitialKey = "YOUR_IOS_ADMOB_INTERSTITIAL_ID";
    public const string iOSHouseAdLink = "https://ads.ixnono.com/ad/1205929480.xml/true";
    public const string iOSGoogleAnalyticsId = "YOUR_IOS_ANALYTICS_ID";
    public static string iOSHeyZapKey = "YOUR_IOS_HEYZAP_KEY";
    public const string iOSUnityAdsKey = "YOUR_IOS_UNITY_ADS_KEY";
    /// <summary>
    /// Same value as the Android reward string.
    /// </summary>
    public const string iOSUnityAdsRewardString = "rewardedVideo";
    public const string iOSAdColonyAppKey = "YOUR_IOS_ADCOLONY_APP_KEY";
    /// <summary>
    /// Static arrays can have their elements replaced by any code, unlike the const keys.
    /// </summary>
    public static string[] iOSAdColonyZones = { "YOUR_IOS_ADCOLONY_ZONE_1", "YOUR_IOS_ADCOLONY_ZONE_2" };


    public const string AndroidPackageName = "com.ixnono.princessrunner";
    /// <summary>
    /// The package name with slashes in place of dots; keep it in step with AndroidPackageName.
    /// </summary>
    public const string AndroidPackageId = "com/ixnono/princessrunner";
    public static string AndroidGooglePlayId = "YOUR_GOOGLE_PLAY_ID";
    public const string AndroidAdMobKey = "YOUR_ANDROID_ADMOB_BANNER_ID";
    /// <summary>
    /// A separate key from AndroidAdMobKey, kept for the in-game banner.
    /// </summary>
    public const string AndroidInGameBannerAdMobKey = "YOUR_ANDROID_ADMOB_INGAME_BANNER_ID";
    public const string AndroidAdMobInterstitialKey = "YOUR_ANDROID_ADMOB_INTERSTITIAL_ID";
    public const string AndroidHouseAdLink = "http://ads.ixnono.com/ad/58.json/true";
    public const string AndroidGoogleAnalyticsId = "YOUR_ANDROID_ANALYTICS_ID";
    public const string AndroidHeyZapAppKey = "YOUR_ANDROID_HEYZAP_KEY";
    public const string AndroidUnityAdsKey = "YOUR_ANDROID_UNITY_ADS_KEY";
    public const string AndroidUnityAdsRewardString = "rewardedVideo";
    public const string AndroidAdColonyAppKey = "YOUR_ANDROID_ADCOLONY_APP_KEY";
    public static string[] AndroidAdColonyZones = { "YOUR_ANDROID_ADCOLONY_ZONE_1", "YOUR_ANDROID_ADCOLONY_ZONE_2" };


    /// <summary>
    /// Amazon App Store set: same shape as the Android set but with no HeyZap, Unity Ads or in-game
    /// banner key.
    /// </summary>
    public const string AmazonPackageName = "com.ixnono.ponyracing3damazon";
    public const string AmazonAdMobKey = "YOUR_AMAZON_ADMOB_BANNER_ID";
    public const string AmazonAdMobInterstitialKey = "YOUR_AMAZON_ADMOB_INTERSTITIAL_ID";
    public const string AmazonHouseAdLink = "http://ads.ixnono.com/ad/47.xml/true";
    public const string AmazonGoogleAnalyticsId = "YOUR_AMAZON_ANALYTICS_ID";
    public const string AmazonAdColonyAppKey = "YOUR_AMAZON_ADCOLONY_APP_KEY";
    /// <summary>
    /// Three zones here, where the iOS and Android lists hold two.
    /// </summary>
    public static string[] AmazonAdColonyZones = { "YOUR_AMAZON_ADCOLONY_ZONE_1", "YOUR_AMAZON_ADCOLONY_ZONE_2", "YOUR_AMAZON_ADCOLONY_ZONE_3" };

    /// <summary>
    /// Amazon Underground set, matching the Amazon set field for field under a UG prefix.
    /// </summary>
    public const string AmazonUGPackageName = "com.ixnono.ponyracing3damazonug";
    public const string AmazonUGAdMobKey = "YOUR_AMAZON_UG_ADMOB_BANNER_ID";
    public const string AmazonUGAdMobInterstitialKey = "YOUR_AMAZON_UG_ADMOB_INTERSTITIAL_ID";
    public const string AmazonUGHouseAdLink = "http://ads.ixnono.com/ad/48.xml/true";
    public const string AmazonUGGoogleAnalyticsId = "YOUR_AMAZON_UG_ANALYTICS_ID";
    public const string AmazonUGAdColonyAppKey = "YOUR_AMAZON_UG_ADCOLONY_APP_KEY";
    public static string[] AmazonUGAdColonyZones = { "YOUR_AMAZON_UG_ADCOLONY_ZONE_1", "0", "0" };


    /// <summary>
    /// Windows Phone and Windows entries; only WindowsHouseAdLink lacks the WP8 prefix.
    /// </summary>
    public const string WP8StoreLink = "https://www.microsoft.com/store/apps/9nblggh6gsd3";
    public const string WindowsHouseAdLink = "http://torriro.com/a/ad/23";
    public const string WP8HouseAdLink = "http://torriro.com/a/ad/48.xml/true";
    public const string WP8AdUnitKey = "YOUR_WP8_AD_UNIT_KEY";
    public const string WP8AdAppId = "YOUR_WP8_AD_APP_ID";
    public const string WP8AdMobInterstitialKey = "YOUR_WP8_ADMOB_INTERSTITIAL_ID";

    public const string WebAdLink = "http://torriro.com/a/ad/31";

    //The public key for this app, used on android for iap verification
    public const string AndroidIapEncodedKey = "YOUR_ANDROID_IAP_PUBLIC_KEY";
}
