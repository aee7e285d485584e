using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='hj']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/hj", "", "Com.Galvorio.Hms.Ads.IHjInvoker")]
	public interface IAdLoadCallback : global::Com.Galvorio.Hms.Ads.IAdComponent, IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='hj']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IHjInvoker, XAdsBase-13.4.29.301")]
		void Code ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='hj']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.hn']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/hn;)V", "GetCode_Lcom_galvorio_hms_ads_hn_Handler:Com.Galvorio.Hms.Ads.IHjInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.AdSignal signal);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='hj']/method[@name='V' and count(parameter)=0]"
		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IHjInvoker, XAdsBase-13.4.29.301")]
		void Release ();

	}
}
