/*
 * Maps the nested Java class ApiErrorCode$UpdateConsentInfo, whose codes 1, 2 and 3 tell apart the
 * outcomes of a consent-info update. C# constants are copied into calling code at build time, so a
 * changed value reaches callers only when they are rebuilt, and each value must still equal its
 * Java counterpart.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode.UpdateConsentInfo']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ApiErrorCode$UpdateConsentInfo", DoNotGenerateAcw=true)]
	public abstract partial class ApiErrorCodeUpdateConsentInfo : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode.UpdateConsentInfo']/field[@name='CHINA_ROM']"
		[global::Android.Runtime.Register ("CHINA_ROM")]
		public const int ChinaRom = (int) 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode.UpdateConsentInfo']/field[@name='PROVIDER_EMPTY']"
		[global::Android.Runtime.Register ("PROVIDER_EMPTY")]
		public const int ProviderEmpty = (int) 3;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode.UpdateConsentInfo']/field[@name='UNDER_AGE_OF_CONSENT']"
		[global::Android.Runtime.Register ("UNDER_AGE_OF_CONSENT")]
		public const int UnderAgeOfConsent = (int) 2;
		
		/// <summary>
		/// The constructor is internal, which keeps the type from being created or subclassed
		/// outside this assembly.
		/// </summary>
		internal ApiErrorCodeUpdateConsentInfo ()
		{
		}
	}
}
