// Stand-in for the AdMob Unity plugin: no ad network, ads load at once and go to the console.
using System;
using UnityEngine;

public class AdMobPlugin : MonoBehaviour {

	public enum AdSize { SMART_BANNER }

	public static event Action AdLoaded, AdFailedToLoad, AdOpened, AdClosed, AdLeftApplication;
	public static event Action InterstitialLoaded, InterstitialFailedToLoad, InterstitialOpened, InterstitialClosed, InterstitialLeftApplication;

	private string adUnitId, interstitialId;

	public void CreateBanner(string adUnitId, AdSize adSize, bool isTopPosition, string interstitialId, bool isTestDevice) {
		this.adUnitId = adUnitId;
		this.interstitialId = interstitialId;
	}

	public void RequestAd() {
		AdLoaded?.Invoke();
	}

	public void ShowBanner() {
		print("Banner " + adUnitId);
	}

	public void RequestInterstitial() {
		InterstitialLoaded?.Invoke();
	}

	public void ShowInterstitial() {
		print("Interstitial " + interstitialId);
		InterstitialOpened?.Invoke();
	}
}
