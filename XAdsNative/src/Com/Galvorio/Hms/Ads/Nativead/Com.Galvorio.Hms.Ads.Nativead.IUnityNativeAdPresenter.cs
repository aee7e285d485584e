/*
 * Binds a Java presenter interface whose members are two read-only numeric thresholds plus
 * callbacks for click, close, show, show start, a why-show-this action and a content update. Each
 * member carries a Register attribute that pairs the C# name with the Java method name and JNI
 * signature, and the connector string names a handler on IUnityNativeAdPresenterInvoker used when
 * Java calls a managed implementation. OnUnityAdClose receives a Java List marshalled as
 * IList<string?>, so both the list and its items may be null. OnUnityAdShow takes boxed
 * java.lang.Long and Integer, each of which may be null, while OnUnityAdPhyShow takes primitive
 * long and int, which cannot be null. OnUnityAdClick returns a Java boolean, signature ()Z.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']"
	[Register ("com/galvorio/hms/ads/nativead/IUnityNativeAdPresenter", "", "Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker")]
	public interface IUnityNativeAdPresenter : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The getter maps to getMinEffectiveShowRatio with signature ()I, so the value is a 32-bit
		/// Java int. No setter is declared, so managed code can read this value but cannot change
		/// it through this interface.
		/// </summary>
		int MinEffectiveShowRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='getMinEffectiveShowRatio' and count(parameter)=0]"
			[Register ("getMinEffectiveShowRatio", "()I", "GetGetMinEffectiveShowRatioHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
			get;
		}

		/// <summary>
		/// The getter maps to getMinEffectiveShowTime with signature ()J, so the value is a 64-bit
		/// Java long, matching the long first argument of OnUnityAdPhyShow. Like the ratio above,
		/// it has no setter and is read-only through this interface.
		/// </summary>
		long MinEffectiveShowTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='getMinEffectiveShowTime' and count(parameter)=0]"
			[Register ("getMinEffectiveShowTime", "()J", "GetGetMinEffectiveShowTimeHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='onUnityAdClick' and count(parameter)=0]"
		[Register ("onUnityAdClick", "()Z", "GetOnUnityAdClickHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		bool OnUnityAdClick ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='onUnityAdClose' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("onUnityAdClose", "(Ljava/util/List;)V", "GetOnUnityAdClose_Ljava_util_List_Handler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		void OnUnityAdClose (System.Collections.Generic.IList<string?>? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='onUnityAdPhyShow' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("onUnityAdPhyShow", "(JI)V", "GetOnUnityAdPhyShow_JIHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		void OnUnityAdPhyShow (long p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='onUnityAdShow' and count(parameter)=3 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer']]"
		[Register ("onUnityAdShow", "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Integer;)V", "GetOnUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_Handler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		void OnUnityAdShow (global::Java.Lang.Long? p0, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='onUnityAdShowStart' and count(parameter)=0]"
		[Register ("onUnityAdShowStart", "()V", "GetOnUnityAdShowStartHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		void OnUnityAdShowStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='onUnityGoWhyShowThis' and count(parameter)=0]"
		[Register ("onUnityGoWhyShowThis", "()V", "GetOnUnityGoWhyShowThisHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		void OnUnityGoWhyShowThis ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']/method[@name='updateContent' and count(parameter)=0]"
		[Register ("updateContent", "()V", "GetUpdateContentHandler:Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenterInvoker, XAdsNative-13.4.29.301")]
		void UpdateContent ();
	}
}
