// Stands in for the ads SDK's Java types AdListener, AdParam and BannerAdSize, which the binding
// folders 005 and 008 name and do not define. The app head uses them too: where the app's ad
// stand-in (stubs/GalvorioAds) is present, it defines them and this file is left out of the build.
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	[Register ("com/galvorio/hms/ads/AdListener", DoNotGenerateAcw = true)]
	public partial class AdListener : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/AdParam", DoNotGenerateAcw = true)]
	public partial class AdParam : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/BannerAdSize", DoNotGenerateAcw = true)]
	public partial class BannerAdSize : Java.Lang.Object { }
}
