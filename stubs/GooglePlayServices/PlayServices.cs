// Stands in for Google Play Services on the device: availability (Android.Gms.Common) answers
// Success; Mobile Ads (Android.Gms.Ads) is a plain ad stand-in: loading calls OnAdLoaded, showing
// an interstitial calls OnAdOpened and shows it as a dialog: Close calls OnAdClosed, Click also
// OnAdClicked and OnAdLeftApplication and leaves the app; all on the main looper.
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common {
	public static class ConnectionResult {
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	public class GoogleApiAvailability : Java.Lang.Object {
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();

		/// <summary>
		/// In this stub, availability is always Success for any context; real Play Services checks
		/// what is installed on the device and can return a missing, disabled or outdated result.
		/// </summary>
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;
	}
}

namespace Android.Gms.Ads {
	public abstract class AdListener : Java.Lang.Object {
		public virtual void OnAdLoaded () { }
		public virtual void OnAdFailedToLoad (int errorCode) { }
		public virtual void OnAdOpened () { }
		public virtual void OnAdClosed () { }
		public virtual void OnAdClicked () { }
		public virtual void OnAdImpression () { }
		public virtual void OnAdLeftApplication () { }
	}

	public class AdRequest : Java.Lang.Object {
		AdRequest () { }

		public class Builder : Java.Lang.Object {
			/// <summary>
			/// The device id is ignored here, whereas the real builder registers it as a test
			/// device.
			/// </summary>
			public Builder AddTestDevice (string deviceId) => this;
			public AdRequest Build () => new AdRequest ();
		}
	}

	public class AdSize : Java.Lang.Object {
		AdSize (int width, int height) { Width = width; Height = height; }
		public int Width { get; }
		public int Height { get; }
		public static readonly AdSize Banner = new AdSize (320, 50);
		public static readonly AdSize LargeBanner = new AdSize (320, 100);
		public static readonly AdSize MediumRectangle = new AdSize (300, 250);
		public static readonly AdSize SmartBanner = new AdSize (-1, -2);
	}

	public class InterstitialAd : Java.Lang.Object {
		public InterstitialAd (Context context) { }

		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }
		public bool IsLoaded { get; private set; }

		public void LoadAd (AdRequest request) => new Handler (Looper.MainLooper).Post (() => { IsLoaded = true; AdListener?.OnAdLoaded (); });

		public void Show ()
		{
			if (!IsLoaded) return;
			IsLoaded = false;
			ActivityThread.ShowAd (AdUnitId, () => AdListener?.OnAdOpened (),
				() => { AdListener?.OnAdClicked (); AdListener?.OnAdLeftApplication (); }, () => AdListener?.OnAdClosed ());
		}
	}

	public class AdView : Android.Widget.FrameLayout {
		public AdView (Context context) : base (context) { }

		public AdSize AdSize { get; set; }
		public string AdUnitId { get; set; }
		public AdListener AdListener { get; set; }

		public void LoadAd (AdRequest request) => new Handler (Looper.MainLooper).Post (() => { AdListener?.OnAdLoaded (); AdListener?.OnAdImpression (); });
	}
}
