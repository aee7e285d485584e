/*
 * Binds the Java interface fw with four void methods; IFwInvoker wraps Java instances.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fw']"
	[Register ("com/galvorio/hms/ads/fw", "", "Com.Galvorio.Hms.Ads.IFwInvoker")]
	public interface IPlaybackTimer : IJavaObject {


		/// <summary>
		/// J in the JNI signature is a Java long, so p0 carries a 64-bit value.
		/// </summary>
		[Register ("Code", "(JI)V", "GetCode_JIHandler:Com.Galvorio.Hms.Ads.IFwInvoker, XAdsBase-13.4.29.301")]
		void Code (long p0, int p1);

		[Register ("I", "()V", "GetIHandler:Com.Galvorio.Hms.Ads.IFwInvoker, XAdsBase-13.4.29.301")]
		void Begin ();

		/// <summary>
		/// End and Advance are both the Java method V, told apart by signature: ()V versus (JI)V.
		/// </summary>
		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IFwInvoker, XAdsBase-13.4.29.301")]
		void End ();

		[Register ("V", "(JI)V", "GetV_JIHandler:Com.Galvorio.Hms.Ads.IFwInvoker, XAdsBase-13.4.29.301")]
		void Advance (long p0, int p1);

	}
}
