// Runs the example's Main and reads its console output.
using System;
using System.IO;
using Xunit;

public class Tests {

	private const string INTERSTITIAL = "Interstitial YOUR_ADMOB_INTERSTITIAL_UNIT_ID\nInterstitialOpened\n";
	private const string START_UP = "Banner YOUR_ADMOB_BANNER_UNIT_ID\n" + INTERSTITIAL;

	private static string Run(params string[] calls) {
		StringWriter console = new();
		Console.SetOut(console);
		Player.Main(calls);
		return console.ToString();
	}

	[Fact]
	public void StartUpShowsBannerThenInterstitialAndNoneOnceDisabled() {
		// The first run's output is thrown away; the second must still be exactly START_UP, so
		// nothing left from the first run may add output.
		Run();
		Assert.Equal(START_UP, Run());
	}

	[Fact]
	public void ShowUnityAdPlaysOneVideoThenInterstitialAndShowAdMobAdShowsInterstitial() {
		// The expected text is the start-up output, then one video (the stub's IsReady stays false
		// after its first Show), then an interstitial for each of the last two calls.
		Assert.Equal(START_UP + "Unity Ads video for YOUR_UNITY_ADS_GAME_ID\n" + INTERSTITIAL + INTERSTITIAL, Run("showUnityAd", "showUnityAd", "showAdMobAd"));
	}
}
