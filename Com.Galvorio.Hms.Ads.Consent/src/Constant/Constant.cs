/*
 * Collects shared string and integer constants that mirror a Java class: a comma separator, a
 * service name, a package name, an encoding name and two result codes. ErrorCodeSuccess is 200 and
 * ErrorCodeFail is -1, which is a different scale from ApiErrorCode, where Success is 0. A result
 * must therefore be checked against the set it came from. All of these values are compiled into
 * callers as constants.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/Constant", DoNotGenerateAcw=true)]
	public abstract partial class Constant : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']/field[@name='COMMA_SEPARATOR']"
		[global::Android.Runtime.Register ("COMMA_SEPARATOR")]
		public const string CommaSeparator = (string) ",";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']/field[@name='CONSENT_SERVICE_NAME']"
		[global::Android.Runtime.Register ("CONSENT_SERVICE_NAME")]
		public const string ConsentServiceName = (string) "consentsdk";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']/field[@name='ERROR_CODE_FAIL']"
		[global::Android.Runtime.Register ("ERROR_CODE_FAIL")]
		public const int ErrorCodeFail = (int) -1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']/field[@name='ERROR_CODE_SUCCESS']"
		[global::Android.Runtime.Register ("ERROR_CODE_SUCCESS")]
		public const int ErrorCodeSuccess = (int) 200;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']/field[@name='HMS_PACKAGE']"
		[global::Android.Runtime.Register ("HMS_PACKAGE")]
		public const string HmsPackage = (string) "com.galvorio.hwid";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']/field[@name='UTF_8']"
		[global::Android.Runtime.Register ("UTF_8")]
		public const string Utf8 = (string) "UTF-8";
		
		/// <summary>
		/// The constructor is internal, so outside code uses this type only for its constants.
		/// </summary>
		internal Constant ()
		{
		}
	}
}
