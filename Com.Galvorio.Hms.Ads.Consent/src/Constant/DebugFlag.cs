/*
 * Two integer flags mirror a Java class, Debug = 1 and NonDebug = 2. Neither is 0, so an int left
 * at its default value matches neither flag.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='DebugFlag']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/DebugFlag", DoNotGenerateAcw=true)]
	public abstract partial class DebugFlag : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='DebugFlag']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const int Debug = (int) 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='DebugFlag']/field[@name='NON_DEBUG']"
		[global::Android.Runtime.Register ("NON_DEBUG")]
		public const int NonDebug = (int) 2;
		
		/// <summary>
		/// The constructor is internal, leaving the constants as the only way to use the type.
		/// </summary>
		internal DebugFlag ()
		{
		}
	}
}
