// Stands in for the ads SDK types that the app uses and no binding folder defines (Com.Galvorio.Hms.Ads:
// InterstitialAd, Banner.BannerView, AdParam and its Builder, AdListener, BannerAdSize): a plain ad
// stand-in, no ad network here. Loading calls OnAdLoaded; showing an interstitial calls OnAdOpened
// and shows it as a dialog: Close calls OnAdClosed, Click also OnAdClicked and leaves the app.
using Android.App;
using Android.Content;
using Android.OS;

namespace Com.Galvorio.Hms.Ads {
	public class AdListener : Java.Lang.Object {
		public virtual void OnAdLoaded () { }
		public virtual void OnAdFailed (int errorCode) { }
		public virtual void OnAdOpened () { }
		public virtual void OnAdClosed () { }
		public virtual void OnAdClicked () { }
		public virtual void OnAdImpression () { }
		public virtual void OnAdLeave () { }
	}

	public class AdParam : Java.Lang.Object {
		AdParam () { }

		public class Builder : Java.Lang.Object {
			public AdParam Build () => new AdParam ();
		}
	}

	public class BannerAdSize : Java.Lang.Object {
		BannerAdSize (int width, int height) { Width = width; Height = height; }
		public int Width { get; }
		public int Height { get; }
		public static readonly BannerAdSize BannerSize32050 = new BannerAdSize (320, 50);
		public static readonly BannerAdSize BannerSize360144 = new BannerAdSize (360, 144);
	}

	public class InterstitialAd : Java.Lang.Object {
		public InterstitialAd (Context context) { }

		public string AdId { get; set; }
		public AdListener AdListener { get; set; }
		public bool IsLoaded { get; private set; }

		public void LoadAd (AdParam adParam) => new Handler (Looper.MainLooper).Post (() => { IsLoaded = true; AdListener?.OnAdLoaded (); });

		public void Show ()
		{
			if (!IsLoaded) return;
			IsLoaded = false;
			ActivityThread.ShowAd (AdId, () => AdListener?.OnAdOpened (),
				() => { AdListener?.OnAdClicked (); AdListener?.OnAdLeave (); }, () => AdListener?.OnAdClosed ());
		}
	}
}

namespace Com.Galvorio.Hms.Ads.Banner {
	public class BannerView : Android.Widget.FrameLayout {
		public BannerView (Context context) : base (context) { }

		public string AdId { get; set; }
		public BannerAdSize BannerAdSize { get; set; }
		public AdListener AdListener { get; set; }

		public void LoadAd (AdParam adParam) => new Handler (Looper.MainLooper).Post (() => { AdListener?.OnAdLoaded (); AdListener?.OnAdImpression (); });
	}
}
