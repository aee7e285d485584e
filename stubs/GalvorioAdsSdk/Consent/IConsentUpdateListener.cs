// Stands in for the ads SDK's Java interface com.galvorio.hms.ads.consent.inter.ConsentUpdateListener,
// which the consent binding folder (007) references but does not define. It names 007's
// ConsentStatus, so 007's project compiles this file into its own assembly; its callbacks reach
// 007's IConsentUpdateListenerInvoker through the connectors below, as generated bindings do.
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads.Consent.Inter {

	[Register ("com/galvorio/hms/ads/consent/inter/ConsentUpdateListener", "", "Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListenerInvoker")]
	public partial interface IConsentUpdateListener : IJavaObject {

		[Register ("onFail", "(Ljava/lang/String;)V", "GetOnFail_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListenerInvoker, Com.Galvorio.Hms.Ads.Consent")]
		void OnFail (string p0);

		[Register ("onSuccess", "(Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;ZLjava/util/List;)V", "GetOnSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_Handler:Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListenerInvoker, Com.Galvorio.Hms.Ads.Consent")]
		void OnSuccess (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0, bool p1, IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> p2);
	}
}
