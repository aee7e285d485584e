/*
 * Exposes one read-only text value of a Java dislike-reason object to C#; the Register attribute
 * ties this interface to its Java type and names the invoker class that carries calls across.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='DislikeAdReason']"
	[Register ("com/galvorio/hms/ads/nativead/DislikeAdReason", "", "Com.Galvorio.Hms.Ads.Nativead.IDislikeAdReasonInvoker")]
	public interface IDislikeAdReason : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The getter maps to Java getDescription with signature ()Ljava/lang/String;, so the
		/// result is a Java string and may be null.
		/// </summary>
		string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='DislikeAdReason']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Galvorio.Hms.Ads.Nativead.IDislikeAdReasonInvoker, XAdsNative-13.4.29.301")]
			get;
		}
	}
}
