/*
 * Binds the Java interface fi, with IFiInvoker wrapping Java instances; two of its three Code
 * overloads return another fi, and all parameters may be null.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fi']"
	[Register ("com/galvorio/hms/ads/fi", "", "Com.Galvorio.Hms.Ads.IFiInvoker")]
	public interface IRequestBuilder : IJavaObject {


		/// <summary>
		/// Takes and returns an object of the same interface type, fi in JNI terms.
		/// </summary>
		[Register ("Code", "(Lcom/galvorio/hms/ads/fi;)Lcom/galvorio/hms/ads/fi;", "GetCode_Lcom_galvorio_hms_ads_fi_Handler:Com.Galvorio.Hms.Ads.IFiInvoker, XAdsBase-13.4.29.301")]
		global::Com.Galvorio.Hms.Ads.IRequestBuilder? Code (global::Com.Galvorio.Hms.Ads.IRequestBuilder? p0);


		/// <summary>
		/// The fk argument is bound as AdEvent; this overload returns nothing, unlike the other
		/// two.
		/// </summary>
		[Register ("Code", "(Lcom/galvorio/hms/ads/fk;ILjava/lang/String;)V", "GetCode_Lcom_galvorio_hms_ads_fk_ILjava_lang_String_Handler:Com.Galvorio.Hms.Ads.IFiInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Com.Galvorio.Hms.Ads.AdEvent? p0, int p1, string? p2);

		[Register ("Code", "(Ljava/lang/String;Ljava/lang/String;)Lcom/galvorio/hms/ads/fi;", "GetCode_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.IFiInvoker, XAdsBase-13.4.29.301")]
		global::Com.Galvorio.Hms.Ads.IRequestBuilder? Code (string? p0, string? p1);

	}
}
