/*
 * Holds integer result codes that mirror a Java class of the same name, for comparison against
 * codes the consent library reports. Common and Success are both 0, so a code of 0 matches either
 * one, and the two cannot both be case labels in one switch.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ApiErrorCode", DoNotGenerateAcw=true)]
	public abstract partial class ApiErrorCode : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode']/field[@name='COMMON']"
		[global::Android.Runtime.Register ("COMMON")]
		public const int Common = (int) 0;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode']/field[@name='FAIL']"
		[global::Android.Runtime.Register ("FAIL")]
		public const int Fail = (int) 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode']/field[@name='SUCCESS']"
		[global::Android.Runtime.Register ("SUCCESS")]
		public const int Success = (int) 0;
		
		/// <summary>
		/// The constructor is internal, so code outside this assembly can neither create nor derive
		/// from the type and can only read its constants.
		/// </summary>
		internal ApiErrorCode ()
		{
		}
	}
}
