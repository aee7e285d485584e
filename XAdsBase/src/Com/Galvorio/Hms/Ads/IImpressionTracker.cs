/*
 * Binds the Java interface fz, whose single method Code takes one int and returns nothing;
 * IFzInvoker wraps Java instances.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fz']"
	[Register ("com/galvorio/hms/ads/fz", "", "Com.Galvorio.Hms.Ads.IFzInvoker")]
	public interface IImpressionTracker : IJavaObject {


		[Register ("Code", "(I)V", "GetCode_IHandler:Com.Galvorio.Hms.Ads.IFzInvoker, XAdsBase-13.4.29.301")]
		void Code (int p0);

	}
}
