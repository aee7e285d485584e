using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']"
	[Register ("com/galvorio/hms/ads/m", "", "Com.Galvorio.Hms.Ads.IMInvoker")]
	public interface IM : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()Z", "GetCodeHandler:Com.Galvorio.Hms.Ads.IMInvoker, XAdsNative-13.4.29.301")]
		bool Code ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.AdListener']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/AdListener;)V", "GetCode_Lcom_galvorio_hms_ads_AdListener_Handler:Com.Galvorio.Hms.Ads.IMInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.AdListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.AdParam']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/AdParam;)V", "GetCode_Lcom_galvorio_hms_ads_AdParam_Handler:Com.Galvorio.Hms.Ads.IMInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.AdParam? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']/method[@name='Code' and count(parameter)=2 and parameter[1][@type='com.galvorio.hms.ads.AdParam'] and parameter[2][@type='int']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/AdParam;I)V", "GetCode_Lcom_galvorio_hms_ads_AdParam_IHandler:Com.Galvorio.Hms.Ads.IMInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.AdParam? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.nativead.NativeAd.NativeAdLoadedListener']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/nativead/NativeAd$NativeAdLoadedListener;)V", "GetCode_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_Handler:Com.Galvorio.Hms.Ads.IMInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.Nativead.NativeAd.INativeAdLoadedListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='m']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.nativead.NativeAdConfiguration']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/nativead/NativeAdConfiguration;)V", "GetCode_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_Handler:Com.Galvorio.Hms.Ads.IMInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.Nativead.NativeAdConfiguration? p0);
	}
}
