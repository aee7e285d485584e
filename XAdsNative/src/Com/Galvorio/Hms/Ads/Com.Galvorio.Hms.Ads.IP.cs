using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']"
	[Register ("com/galvorio/hms/ads/p", "", "Com.Galvorio.Hms.Ads.IPInvoker")]
	public interface IP : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='B' and count(parameter)=0]"
		[Register ("B", "()I", "GetBHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		int B ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='C' and count(parameter)=0]"
		[Register ("C", "()Lcom/galvorio/hms/ads/VideoConfiguration;", "GetCHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		global::Com.Galvorio.Hms.Ads.VideoConfiguration? C ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()Z", "GetCodeHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		bool Code ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("Code", "(Z)V", "GetCode_ZHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void Code (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.AdSize']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/AdSize;)V", "GetCode_Lcom_galvorio_hms_ads_AdSize_Handler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.AdSize? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.VideoConfiguration']]"
		[Register ("Code", "(Lcom/galvorio/hms/ads/VideoConfiguration;)V", "GetCode_Lcom_galvorio_hms_ads_VideoConfiguration_Handler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.VideoConfiguration? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Code", "(I)V", "GetCode_IHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void Code (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='D' and count(parameter)=0]"
		[Register ("D", "()Lcom/galvorio/hms/ads/AdSize;", "GetDHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		global::Com.Galvorio.Hms.Ads.AdSize? D ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='F' and count(parameter)=0]"
		[Register ("F", "()Ljava/lang/Integer;", "GetFHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		global::Java.Lang.Integer? F ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='I' and count(parameter)=0]"
		[Register ("I", "()I", "GetIHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		int I ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='I' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("I", "(Z)V", "GetI_ZHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void I (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='I' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("I", "(I)V", "GetI_IHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void I (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='S' and count(parameter)=0]"
		[Register ("S", "()Z", "GetSHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		bool S ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='V' and count(parameter)=0]"
		[Register ("V", "()I", "GetVHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		int V ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='V' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("V", "(Z)V", "GetV_ZHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void V (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='V' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("V", "(I)V", "GetV_IHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		void V (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='p']/method[@name='Z' and count(parameter)=0]"
		[Register ("Z", "()Z", "GetZHandler:Com.Galvorio.Hms.Ads.IPInvoker, XAdsNative-13.4.29.301")]
		bool Z ();
	}
}
