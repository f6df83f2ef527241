// Runs the example's Main and reads what it writes to the console.
using System;
using System.IO;
using System.Linq;
using Xunit;

public class Tests {

	private const string BANNER = "Banner YOUR_ADMOB_BANNER_UNIT_ID";
	private const string INTERSTITIAL = "Interstitial YOUR_ADMOB_INTERSTITIAL_UNIT_ID";

	private static string Run(Action run) {
		StringWriter console = new StringWriter();
		Console.SetOut(console);
		run();
		return console.ToString();
	}

	// Only the ads, the lines with a space: the logging lambdas pile up with every scene that ran.
	private static string[] Ads(string output) {
		return output.Split('\n').Where(line => line.Contains(' ')).ToArray();
	}

	[Fact]
	public void StartUpShowsBannerThenInterstitialAndNoneOnceDisabled() {
		string output = Run(() => {
			Player.Main(new string[0]);
			AdManager.admob.RequestInterstitial();
		});
		Assert.Equal(new[] { BANNER, INTERSTITIAL }, Ads(output));
		Assert.Contains("InterstitialOpened", output);
	}

	[Fact]
	public void ShowUnityAdPlaysOneVideoThenInterstitialAndShowAdMobAdShowsInterstitial() {
		string output = Run(() => Player.Main(new[] { "showUnityAd", "showUnityAd", "showAdMobAd" }));
		Assert.Equal(new[] { BANNER, INTERSTITIAL, "Unity Ads video for YOUR_UNITY_ADS_GAME_ID", INTERSTITIAL, INTERSTITIAL }, Ads(output));
	}
}
