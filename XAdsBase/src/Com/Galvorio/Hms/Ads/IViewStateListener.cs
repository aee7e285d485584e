/*
 * Binds the Java interface fn, with IFnInvoker wrapping Java instances; Code and Update both take
 * one int, JNI (I)V, and differ only by Java name, Code versus V.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fn']"
	[Register ("com/galvorio/hms/ads/fn", "", "Com.Galvorio.Hms.Ads.IFnInvoker")]
	public interface IViewStateListener : IJavaObject {


		[Register ("Code", "(I)V", "GetCode_IHandler:Com.Galvorio.Hms.Ads.IFnInvoker, XAdsBase-13.4.29.301")]
		void Code (int p0);

		[Register ("V", "(I)V", "GetV_IHandler:Com.Galvorio.Hms.Ads.IFnInvoker, XAdsBase-13.4.29.301")]
		void Update (int p0);

	}
}
