/*
 * Binds the Java interface fp with two no-argument void methods: Code, and Stop, which maps to the
 * Java method V; IFpInvoker wraps Java instances.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fp']"
	[Register ("com/galvorio/hms/ads/fp", "", "Com.Galvorio.Hms.Ads.IFpInvoker")]
	public interface IAdLifecycle : IJavaObject {


		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IFpInvoker, XAdsBase-13.4.29.301")]
		void Code ();

		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IFpInvoker, XAdsBase-13.4.29.301")]
		void Stop ();

	}
}
