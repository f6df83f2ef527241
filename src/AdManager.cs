/*
 * Shows AdMob banner and interstitial ads, with Unity Ads tried first when a video is wanted.
 * Start fetches the AdMobPlugin component, creates and requests the banner, initializes Unity Ads
 * and requests an interstitial. The load handlers subscribed in OnEnable show each ad as soon as
 * it arrives. The static admob field lets the static show methods reach the plugin, so those
 * methods depend on Start having run.
 */
using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Unity adds an AdMobPlugin to this object if one is missing, so GetComponent in Start finds it.
/// </summary>
[RequireComponent(typeof(AdMobPlugin))]
public class AdManager : MonoBehaviour {

	private const string AD_UNIT_ID = "YOUR_ADMOB_BANNER_UNIT_ID";
	private const string INTERSTITIAL_ID = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

	// Buttons variables
	private Rect buttonPositionShowAds;
	private Rect buttonPositionHideAds;
	private Rect buttonPositionShowInterstitial;
	private static Vector2 BUTTON_SIZE = new Vector2(100, 50);


	public static AdMobPlugin admob;
	/// <summary>
	/// Each lambda is kept in a field so OnDisable can remove that same delegate instance; a
	/// freshly written lambda would not match and would stay subscribed.
	/// </summary>
	private System.Action adClosed, adFailedToLoad, adLeftApplication, adOpened, interstitialClosed, interstitialFailedToLoad, interstitialLeftApplication, interstitialOpened;


	private void Start(){

		admob = GetComponent<AdMobPlugin>();
		admob.CreateBanner(AD_UNIT_ID, AdMobPlugin.AdSize.SMART_BANNER, false, INTERSTITIAL_ID, false);
		admob.RequestAd();
		
		// Calculate buttons position
		buttonPositionShowAds = new Rect((Screen.width - BUTTON_SIZE.x)/2, (Screen.height - BUTTON_SIZE.y)/2, BUTTON_SIZE.x, BUTTON_SIZE.y);
		// Each button sits 1.5 button heights (75 px) below the one before; on a 1920x1080 screen
		// the show button is at (910, 515), this one at y 590 and the interstitial one at y 665.
		buttonPositionHideAds = new Rect(buttonPositionShowAds.x, buttonPositionShowAds.y + (BUTTON_SIZE.y*3/2), buttonPositionShowAds.width, buttonPositionShowAds.height);
		buttonPositionShowInterstitial = new Rect(buttonPositionHideAds.x, buttonPositionHideAds.y + (BUTTON_SIZE.y*3/2), buttonPositionHideAds.width, buttonPositionHideAds.height);
		
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);
		admob.RequestInterstitial();
	}
	
	private void OnEnable() {
		// Add event observers
		AdMobPlugin.AdClosed += adClosed = () => {
		};
		
		AdMobPlugin.AdFailedToLoad += adFailedToLoad = () => {
		};
		
		AdMobPlugin.AdLeftApplication += adLeftApplication = () => {
			print("AdLeftApplication");
		};
		
		AdMobPlugin.AdOpened += adOpened = () => {
			print("AdOpened");
		};
		
		AdMobPlugin.InterstitialClosed += interstitialClosed = () => {
		};
		
		AdMobPlugin.InterstitialFailedToLoad += interstitialFailedToLoad = () => {
		};
		
		AdMobPlugin.InterstitialLeftApplication += interstitialLeftApplication = () => {
			print("InterstitialLeftApplication");
		};
		
		AdMobPlugin.InterstitialOpened += interstitialOpened = () => {
			print("InterstitialOpened");
		};
		
		AdMobPlugin.AdLoaded += HandleAdLoaded;
		
		AdMobPlugin.InterstitialLoaded += HandleInterstitialLoaded;
	}
	
	private void OnDisable() {
		// Remove event observer
		AdMobPlugin.AdClosed -= adClosed;
		AdMobPlugin.AdFailedToLoad -= adFailedToLoad;
		AdMobPlugin.AdLeftApplication -= adLeftApplication;
		AdMobPlugin.AdOpened -= adOpened;
		AdMobPlugin.InterstitialClosed -= interstitialClosed;
		AdMobPlugin.InterstitialFailedToLoad -= interstitialFailedToLoad;
		AdMobPlugin.InterstitialLeftApplication -= interstitialLeftApplication;
		AdMobPlugin.InterstitialOpened -= interstitialOpened;
		AdMobPlugin.AdLoaded -= HandleAdLoaded;
		AdMobPlugin.InterstitialLoaded -= HandleInterstitialLoaded;
	}

	/// <summary>
	/// Falls back to an AdMob interstitial when no Unity ad is ready; admob is null until Start has
	/// run.
	/// </summary>
	public static void showUnityAd()
	{
		if (Advertisement.IsReady()) {
			Advertisement.Show();
		} else {
			admob.ShowInterstitial();
		}
	}

	/// <summary>
	/// Only requests an interstitial; HandleInterstitialLoaded shows it once the loaded event
	/// fires.
	/// </summary>
	public static void showAdMobAd()
	{
		admob.RequestInterstitial();
	}

	/// <summary>
	/// The banner requested in Start appears only after this load event.
	/// </summary>
	private void HandleAdLoaded() {
		admob.ShowBanner();
	}
	
	private void HandleInterstitialLoaded() {
		admob.ShowInterstitial();
	}

}
