/*
 * Binds the Java interface fq, with IFqInvoker wrapping Java instances. Three Code overloads take
 * a string followed by one, two or three ints, and three more methods take a string and an int.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fq']"
	[Register ("com/galvorio/hms/ads/fq", "", "Com.Galvorio.Hms.Ads.IFqInvoker")]
	public interface IFrameReporter : IJavaObject {


		[Register ("Code", "(Ljava/lang/String;I)V", "GetCode_Ljava_lang_String_IHandler:Com.Galvorio.Hms.Ads.IFqInvoker, XAdsBase-13.4.29.301")]
		void Code (string p0, int p1);

		[Register ("Code", "(Ljava/lang/String;II)V", "GetCode_Ljava_lang_String_IIHandler:Com.Galvorio.Hms.Ads.IFqInvoker, XAdsBase-13.4.29.301")]
		void Code (string p0, int p1, int p2);

		[Register ("Code", "(Ljava/lang/String;III)V", "GetCode_Ljava_lang_String_IIIHandler:Com.Galvorio.Hms.Ads.IFqInvoker, XAdsBase-13.4.29.301")]
		void Code (string p0, int p1, int p2, int p3);

		/// <summary>
		/// Enqueue, Flush and Discard share the signature (Ljava/lang/String;I)V, so only their
		/// Java names I, V and Z tell them apart; Enqueue alone is declared to accept a null
		/// string.
		/// </summary>
		[Register ("I", "(Ljava/lang/String;I)V", "GetI_Ljava_lang_String_IHandler:Com.Galvorio.Hms.Ads.IFqInvoker, XAdsBase-13.4.29.301")]
		void Enqueue (string? p0, int p1);

		[Register ("V", "(Ljava/lang/String;I)V", "GetV_Ljava_lang_String_IHandler:Com.Galvorio.Hms.Ads.IFqInvoker, XAdsBase-13.4.29.301")]
		void Flush (string p0, int p1);

		[Register ("Z", "(Ljava/lang/String;I)V", "GetZ_Ljava_lang_String_IHandler:Com.Galvorio.Hms.Ads.IFqInvoker, XAdsBase-13.4.29.301")]
		void Discard (string p0, int p1);

	}
}
