/*
 * Binds the generic Java interface gb, whose type parameter V must extend gc. The binding erases V
 * to Java.Lang.Object, while the JNI signatures still require gc. So Code() returns an object that
 * callers cast themselves, and Code(p0) must be given an instance of gc.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='gb']"
	[Register ("com/galvorio/hms/ads/gb", "", "Com.Galvorio.Hms.Ads.IGbInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V extends com.galvorio.hms.ads.gc"})]
	public interface IResultHolder : IJavaObject {


		[Register ("Code", "()Lcom/galvorio/hms/ads/gc;", "GetCodeHandler:Com.Galvorio.Hms.Ads.IGbInvoker, XAdsBase-13.4.29.301")]
		global::Java.Lang.Object Code ();


		[Register ("Code", "(Lcom/galvorio/hms/ads/gc;)V", "GetCode_Lcom_galvorio_hms_ads_gc_Handler:Com.Galvorio.Hms.Ads.IGbInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Java.Lang.Object p0);

	}
}
