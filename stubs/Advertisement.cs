// Stand-in for Unity Ads: no ad network, the videos go to the console.
namespace UnityEngine.Advertisements {

	public static class Advertisement {

		private static string gameId;
		private static bool ready;

		public static void Initialize(string gameId, bool testMode) {
			Advertisement.gameId = gameId;
			ready = true;
		}

		public static bool IsReady() {
			return ready;
		}

		public static void Show() {
			System.Console.WriteLine("Unity Ads video for " + gameId);
			ready = false;
		}
	}
}
