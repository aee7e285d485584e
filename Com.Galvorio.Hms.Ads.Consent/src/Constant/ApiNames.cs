/*
 * Gives the string names of three consent API operations, mirroring a Java class. The strings do
 * not always follow the C# names: UpdateConsentConfigApi holds "requestConsentUpdate", so code
 * that matches names must use the constant, not a string built from the field name. These values
 * are inlined into callers at compile time.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiNames']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ApiNames", DoNotGenerateAcw=true)]
	public abstract partial class ApiNames : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiNames']/field[@name='SET_CONSENT_STATUS_API']"
		[global::Android.Runtime.Register ("SET_CONSENT_STATUS_API")]
		public const string SetConsentStatusApi = (string) "setConsentStatus";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiNames']/field[@name='SET_UNDER_AGE_OF_PROMISE']"
		[global::Android.Runtime.Register ("SET_UNDER_AGE_OF_PROMISE")]
		public const string SetUnderAgeOfPromise = (string) "setUnderAgeOfPromise";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiNames']/field[@name='UPDATE_CONSENT_CONFIG_API']"
		[global::Android.Runtime.Register ("UPDATE_CONSENT_CONFIG_API")]
		public const string UpdateConsentConfigApi = (string) "requestConsentUpdate";
		
		/// <summary>
		/// The constructor is internal, so the constants are the only public surface.
		/// </summary>
		internal ApiNames ()
		{
		}
	}
}
