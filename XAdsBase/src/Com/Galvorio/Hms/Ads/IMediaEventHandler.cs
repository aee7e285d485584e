/*
 * Binds the Java interface fo, with IFoInvoker wrapping Java instances. Most of its methods take a
 * MediaPlaybackArgs, the binding of the Java class b in the media package, together with an int.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fo']"
	[Register ("com/galvorio/hms/ads/fo", "", "Com.Galvorio.Hms.Ads.IFoInvoker")]
	public interface IMediaEventHandler : IJavaObject {


		[Register ("Code", "(Lcom/galvorio/openalliance/ad/media/b;I)V", "GetCode_Lcom_galvorio_openalliance_ad_media_b_IHandler:Com.Galvorio.Hms.Ads.IFoInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs p0, int p1);

		/// <summary>
		/// This overload takes two ints and no media argument, JNI signature (II)V.
		/// </summary>
		[Register ("Code", "(II)V", "GetCode_IIHandler:Com.Galvorio.Hms.Ads.IFoInvoker, XAdsBase-13.4.29.301")]
		void Code (int p0, int p1);

		/// <summary>
		/// Code, Attach, Detach and Reset all take the same two arguments and are told apart only
		/// by their Java names Code, I, V and Z.
		/// </summary>
		[Register ("I", "(Lcom/galvorio/openalliance/ad/media/b;I)V", "GetI_Lcom_galvorio_openalliance_ad_media_b_IHandler:Com.Galvorio.Hms.Ads.IFoInvoker, XAdsBase-13.4.29.301")]
		void Attach (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs p0, int p1);

		[Register ("V", "(Lcom/galvorio/openalliance/ad/media/b;I)V", "GetV_Lcom_galvorio_openalliance_ad_media_b_IHandler:Com.Galvorio.Hms.Ads.IFoInvoker, XAdsBase-13.4.29.301")]
		void Detach (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs p0, int p1);

		[Register ("Z", "(Lcom/galvorio/openalliance/ad/media/b;I)V", "GetZ_Lcom_galvorio_openalliance_ad_media_b_IHandler:Com.Galvorio.Hms.Ads.IFoInvoker, XAdsBase-13.4.29.301")]
		void Reset (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs p0, int p1);

	}
}
