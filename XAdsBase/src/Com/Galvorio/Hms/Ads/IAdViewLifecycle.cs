using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='li']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/li", "", "Com.Galvorio.Hms.Ads.ILiInvoker")]
	public interface IAdViewLifecycle : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='li']/method[@name='destroyView' and count(parameter)=0]"
		[Register ("destroyView", "()V", "GetDestroyViewHandler:Com.Galvorio.Hms.Ads.ILiInvoker, XAdsBase-13.4.29.301")]
		void DestroyView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='li']/method[@name='pauseView' and count(parameter)=0]"
		[Register ("pauseView", "()V", "GetPauseViewHandler:Com.Galvorio.Hms.Ads.ILiInvoker, XAdsBase-13.4.29.301")]
		void PauseView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='li']/method[@name='resumeView' and count(parameter)=0]"
		[Register ("resumeView", "()V", "GetResumeViewHandler:Com.Galvorio.Hms.Ads.ILiInvoker, XAdsBase-13.4.29.301")]
		void ResumeView ();

	}
}
