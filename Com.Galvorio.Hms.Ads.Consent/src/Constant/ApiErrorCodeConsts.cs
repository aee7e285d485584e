/*
 * An older alias of ApiErrorCode, registered against the same Java class. Because the Obsolete
 * attribute's error flag is true, any reference to this type is a compile error, so callers must
 * name ApiErrorCode.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiErrorCode']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ApiErrorCode", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ApiErrorCode' type. This type will be removed in a future release.", true)]
	public abstract partial class ApiErrorCodeConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.ApiErrorCode {
		
		/// <summary>
		/// The constructor is private, so no other type can derive from this alias.
		/// </summary>
		private ApiErrorCodeConsts ()
		{
		}
	}
}
