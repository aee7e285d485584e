using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='DislikeAdListener']"
	[Register ("com/galvorio/hms/ads/nativead/DislikeAdListener", "", "Com.Galvorio.Hms.Ads.Nativead.IDislikeAdListenerInvoker")]
	public interface IDislikeAdListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='DislikeAdListener']/method[@name='onAdDisliked' and count(parameter)=0]"
		[Register ("onAdDisliked", "()V", "GetOnAdDislikedHandler:Com.Galvorio.Hms.Ads.Nativead.IDislikeAdListenerInvoker, XAdsNative-13.4.29.301")]
		void OnAdDisliked ();
	}
}
