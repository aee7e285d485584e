/*
 * An alias of ApiErrorCodeUpdateConsentInfo, registered to the same nested Java class. The
 * Obsolete attribute's error flag is true, so every reference to this type fails to compile and
 * new code must use ApiErrorCodeUpdateConsentInfo.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode.UpdateConsentInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ApiErrorCode$UpdateConsentInfo", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ApiErrorCodeUpdateConsentInfo' type. This type will be removed in a future release.", true)]
	public abstract partial class ApiErrorCodeUpdateConsentInfoConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.ApiErrorCodeUpdateConsentInfo {
		
		/// <summary>
		/// The private constructor closes this alias to subclasses.
		/// </summary>
		private ApiErrorCodeUpdateConsentInfoConsts ()
		{
		}
	}
}
