/*
 * Binds the Java interface es, which extends Android.OS.IInterface, so implementers also supply
 * AsBinder; IEsInvoker wraps Java instances.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='es']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/es", "", "Com.Galvorio.Hms.Ads.IEsInvoker")]
	public interface IAdStatusNotifier : global::Android.OS.IInterface {


		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IEsInvoker, XAdsBase-13.4.29.301")]
		void Code ();


		/// <summary>
		/// The two Code overloads differ only in JNI signature; this one passes two strings and an
		/// object of the Java interface er, bound as IErrorReporter.
		/// </summary>
		[Register ("Code", "(Ljava/lang/String;Ljava/lang/String;Lcom/galvorio/hms/ads/er;)V", "GetCode_Ljava_lang_String_Ljava_lang_String_Lcom_galvorio_hms_ads_er_Handler:Com.Galvorio.Hms.Ads.IEsInvoker, XAdsBase-13.4.29.301")]
		void Code (string p0, string p1, global::Com.Galvorio.Hms.Ads.IErrorReporter p2);

	}

}
