/*
 * An obsolete alias of ApiNames, registered to the same Java class. The attribute's error flag is
 * true, so referring to this type stops compilation.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ApiNames']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ApiNames", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ApiNames' type. This type will be removed in a future release.", true)]
	public abstract partial class ApiNamesConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.ApiNames {
		
		/// <summary>
		/// The private constructor stops any type from extending this alias.
		/// </summary>
		private ApiNamesConsts ()
		{
		}
	}
}
