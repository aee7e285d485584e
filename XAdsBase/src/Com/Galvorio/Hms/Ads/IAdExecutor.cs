using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='em']"
	[Register ("com/galvorio/hms/ads/em", "", "Com.Galvorio.Hms.Ads.IEmInvoker")]
	public interface IAdExecutor : IJavaObject {


		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IEmInvoker, XAdsBase-13.4.29.301")]
		void Code ();

		[Register ("I", "()V", "GetIHandler:Com.Galvorio.Hms.Ads.IEmInvoker, XAdsBase-13.4.29.301")]
		void Initialize ();

		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IEmInvoker, XAdsBase-13.4.29.301")]
		void Release ();

	}
}
