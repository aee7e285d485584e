/*
 * An obsolete alias of Constant, registered to the same Java class. Its Obsolete error flag is
 * true, so any reference to it breaks the build.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='Constant']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/Constant", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Constant' type. This type will be removed in a future release.", true)]
	public abstract partial class ConstantConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.Constant {
		
		/// <summary>
		/// The private constructor keeps other types from extending this alias.
		/// </summary>
		private ConstantConsts ()
		{
		}
	}
}
