/*
 * An alias of MapKeyNames, bound to the same Java class. The Obsolete attribute's error flag is
 * true, so any use of this type is rejected at compile time.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='MapKeyNames']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/MapKeyNames", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'MapKeyNames' type. This type will be removed in a future release.", true)]
	public abstract partial class MapKeyNamesConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.MapKeyNames {
		
		/// <summary>
		/// The private constructor prevents subclasses of this alias.
		/// </summary>
		private MapKeyNamesConsts ()
		{
		}
	}
}
