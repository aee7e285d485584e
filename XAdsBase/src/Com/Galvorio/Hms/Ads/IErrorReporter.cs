/*
 * Binds the Java interface er, an Android.OS.IInterface; its single method Code takes a string, an
 * int and a string, in that order, as (Ljava/lang/String;ILjava/lang/String;)V shows.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='er']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/er", "", "Com.Galvorio.Hms.Ads.IErInvoker")]
	public interface IErrorReporter : global::Android.OS.IInterface {


		[Register ("Code", "(Ljava/lang/String;ILjava/lang/String;)V", "GetCode_Ljava_lang_String_ILjava_lang_String_Handler:Com.Galvorio.Hms.Ads.IErInvoker, XAdsBase-13.4.29.301")]
		void Code (string p0, int p1, string p2);

	}

}
