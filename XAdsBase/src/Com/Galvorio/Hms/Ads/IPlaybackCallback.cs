using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='iz']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/iz", "", "Com.Galvorio.Hms.Ads.IIzInvoker")]
	public interface IPlaybackCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='iz']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IIzInvoker, XAdsBase-13.4.29.301")]
		void Code ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='iz']/method[@name='V' and count(parameter)=0]"
		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IIzInvoker, XAdsBase-13.4.29.301")]
		void Stop ();

	}
}
