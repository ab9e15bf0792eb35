// A plain stand-in for the Heyzap ad SDK, an ad service not rebuilt here: it shows no ad.
namespace Heyzap {

	public static class HZIncentivizedAd {
		public static void Fetch () {
		}
	}

	public static class HZInterstitialAd {
		public static void Show () {
		}
	}
}
