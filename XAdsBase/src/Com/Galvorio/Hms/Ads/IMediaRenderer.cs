/*
 * Binds the Java interface fm, whose single method Code takes a MediaPlaybackArgs followed by
 * three ints and returns nothing; IFmInvoker wraps Java instances.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='fm']"
	[Register ("com/galvorio/hms/ads/fm", "", "Com.Galvorio.Hms.Ads.IFmInvoker")]
	public interface IMediaRenderer : IJavaObject {


		[Register ("Code", "(Lcom/galvorio/openalliance/ad/media/b;III)V", "GetCode_Lcom_galvorio_openalliance_ad_media_b_IIIHandler:Com.Galvorio.Hms.Ads.IFmInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs p0, int p1, int p2, int p3);

	}
}
