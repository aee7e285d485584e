/*
 * An obsolete alias of RTCMethods, registered to the same Java class. Because the error flag is
 * true, any reference to it fails compilation.
 */
namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='RTCMethods']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/RTCMethods", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'RTCMethods' type. This type will be removed in a future release.", true)]
	public abstract partial class RTCMethodsConsts : global::Com.Galvorio.Hms.Ads.Consent.Constant.RTCMethods {
		
		/// <summary>
		/// The private constructor stops any type from deriving from this alias.
		/// </summary>
		private RTCMethodsConsts ()
		{
		}
	}
}
