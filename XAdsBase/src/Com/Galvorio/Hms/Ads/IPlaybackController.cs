/*
 * Binds the Java interface fl with three void methods: Code with no arguments, Code with one int,
 * and Pause, which maps to the Java method V; IFlInvoker wraps Java instances.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fl']"
	[Register ("com/galvorio/hms/ads/fl", "", "Com.Galvorio.Hms.Ads.IFlInvoker")]
	public interface IPlaybackController : IJavaObject {


		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IFlInvoker, XAdsBase-13.4.29.301")]
		void Code ();

		[Register ("Code", "(I)V", "GetCode_IHandler:Com.Galvorio.Hms.Ads.IFlInvoker, XAdsBase-13.4.29.301")]
		void Code (int p0);

		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IFlInvoker, XAdsBase-13.4.29.301")]
		void Pause ();

	}
}
