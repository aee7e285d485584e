/*
 * Holds three method-name strings that mirror a Java class: "consentlookup", "apistatistics" and
 * "reportconfirmresult". Each one is lowercase with no separators and differs from its C# name, so
 * callers that build or match a name must use the constant. These values are inlined into callers
 * at compile time.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='RTCMethods']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/RTCMethods", DoNotGenerateAcw=true)]
	public abstract partial class RTCMethods : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='RTCMethods']/field[@name='LOOKUP_CONSENT_CONFIG']"
		[global::Android.Runtime.Register ("LOOKUP_CONSENT_CONFIG")]
		public const string LookupConsentConfig = (string) "consentlookup";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='RTCMethods']/field[@name='REPORT_API_STATISTICS']"
		[global::Android.Runtime.Register ("REPORT_API_STATISTICS")]
		public const string ReportApiStatistics = (string) "apistatistics";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='RTCMethods']/field[@name='REPORT_CONFIRM_RESULT']"
		[global::Android.Runtime.Register ("REPORT_CONFIRM_RESULT")]
		public const string ReportConfirmResult = (string) "reportconfirmresult";
		
		/// <summary>
		/// The constructor is internal, so outside code reads only the constants.
		/// </summary>
		internal RTCMethods ()
		{
		}
	}
}
