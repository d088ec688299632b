// Stand-in for the Google Mobile Ads plugin's banner (GoogleMobileAds.Api.BannerView, AdSize, AdRequest); the
// rest of the plugin's surface sits in src/GoogleMobileAds. It shows no ad and asks no server: the banner only
// keeps whether it is loaded and shown.
namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public class AdRequest {
		public class Builder {
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView {
		// the banner of this run, for the host to show
		public static BannerView current;

		public bool Loaded { get; private set; }
		public bool Shown { get; private set; }
		public bool Destroyed { get; private set; }

		public BannerView(string adUnitId, AdSize adSize, AdPosition position) {
			current = this;
		}

		// a loaded banner shows itself, as the plugin's does
		public void LoadAd(AdRequest request) {
			if (Destroyed) return;
			Loaded = true;
			Shown = true;
		}

		public void Show() { Shown = Loaded && !Destroyed; }

		public void Hide() { Shown = false; }

		public void Destroy() {
			Destroyed = true;
			Shown = false;
		}
	}
}
