/*
 * Binds the Java interface gj, whose one method Code receives an Android Context and then an
 * Intent, as its JNI signature shows; IGjInvoker wraps Java instances.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='gj']"
	[Register ("com/galvorio/hms/ads/gj", "", "Com.Galvorio.Hms.Ads.IGjInvoker")]
	public interface IIntentHandler : IJavaObject {


		[Register ("Code", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetCode_Landroid_content_Context_Landroid_content_Intent_Handler:Com.Galvorio.Hms.Ads.IGjInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Android.Content.Context p0, global::Android.Content.Intent p1);

	}
}
