/*
 * Binds the Java interface gl, wrapped through IGlInvoker; its only method Code has JNI signature
 * ()V, no arguments and no result.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='gl']"
	[Register ("com/galvorio/hms/ads/gl", "", "Com.Galvorio.Hms.Ads.IGlInvoker")]
	public interface IAdClickListener : IJavaObject {


		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IGlInvoker, XAdsBase-13.4.29.301")]
		void Code ();

	}
}
