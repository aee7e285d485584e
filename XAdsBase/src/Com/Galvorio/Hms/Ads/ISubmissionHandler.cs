using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='eu']"
	[Register ("com/galvorio/hms/ads/eu", "", "Com.Galvorio.Hms.Ads.IEuInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ISubmissionHandler : IJavaObject {


		// The Java type parameter T does not appear in this binding.
		[Register ("Code", "(Ljava/lang/String;Lcom/galvorio/hms/ads/eq;)V", "GetCode_Ljava_lang_String_Lcom_galvorio_hms_ads_eq_Handler:Com.Galvorio.Hms.Ads.IEuInvoker, XAdsBase-13.4.29.301")]
		void Code (string p0, global::Com.Galvorio.Hms.Ads.Eq p1);

	}
}
