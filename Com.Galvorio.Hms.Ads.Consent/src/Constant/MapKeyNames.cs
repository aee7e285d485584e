/*
 * Supplies two map key strings, "content" and "sdk_version", that mirror a Java class. Code that
 * puts entries into or reads entries from such a map must use these exact strings; the C# field
 * names differ from them.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='MapKeyNames']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/MapKeyNames", DoNotGenerateAcw=true)]
	public abstract partial class MapKeyNames : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='MapKeyNames']/field[@name='CONTENT']"
		[global::Android.Runtime.Register ("CONTENT")]
		public const string Content = (string) "content";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='MapKeyNames']/field[@name='SDK_VERSION']"
		[global::Android.Runtime.Register ("SDK_VERSION")]
		public const string SdkVersion = (string) "sdk_version";
		
		/// <summary>
		/// The constructor is internal, so this type is used only for its constants.
		/// </summary>
		internal MapKeyNames ()
		{
		}
	}
}
