/*
 * An alias of DebugFlag, registered to the same Java class. The true error flag on Obsolete makes
 * every use of it a compile error.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='DebugFlag']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/DebugFlag", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DebugFlag' type. This type will be removed in a future release.", true)]
	public abstract partial class DebugFlagConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugFlag {
		
		/// <summary>
		/// The private constructor bars subclasses of this alias.
		/// </summary>
		private DebugFlagConsts ()
		{
		}
	}
}
