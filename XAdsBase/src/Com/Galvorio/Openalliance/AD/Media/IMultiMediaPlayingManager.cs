using Android.Runtime;

namespace Com.Galvorio.Openalliance.AD.Media {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/media/IMultiMediaPlayingManager", "", "Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker")]
	public interface IMultiMediaPlayingManager : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.openalliance.ad.media.b']]"
		[Register ("Code", "(Lcom/galvorio/openalliance/ad/media/b;)V", "GetCode_Lcom_galvorio_openalliance_ad_media_b_Handler:Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs? args);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']/method[@name='Code' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.openalliance.ad.media.b']]"
		[Register ("Code", "(Ljava/lang/String;Lcom/galvorio/openalliance/ad/media/b;)V", "GetCode_Ljava_lang_String_Lcom_galvorio_openalliance_ad_media_b_Handler:Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker, XAdsBase-13.4.29.301")]
		void Code (string? key, global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs? args);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']/method[@name='I' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.openalliance.ad.media.b']]"
		[Register ("I", "(Ljava/lang/String;Lcom/galvorio/openalliance/ad/media/b;)V", "GetI_Ljava_lang_String_Lcom_galvorio_openalliance_ad_media_b_Handler:Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker, XAdsBase-13.4.29.301")]
		void Bind (string? key, global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs? args);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']/method[@name='V' and count(parameter)=1 and parameter[1][@type='com.galvorio.openalliance.ad.media.b']]"
		[Register ("V", "(Lcom/galvorio/openalliance/ad/media/b;)V", "GetV_Lcom_galvorio_openalliance_ad_media_b_Handler:Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker, XAdsBase-13.4.29.301")]
		void Unregister (global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs? args);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']/method[@name='V' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.openalliance.ad.media.b']]"
		[Register ("V", "(Ljava/lang/String;Lcom/galvorio/openalliance/ad/media/b;)V", "GetV_Ljava_lang_String_Lcom_galvorio_openalliance_ad_media_b_Handler:Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker, XAdsBase-13.4.29.301")]
		void UnregisterKey (string? key, global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs? args);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.media']/interface[@name='IMultiMediaPlayingManager']/method[@name='Z' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.openalliance.ad.media.b']]"
		[Register ("Z", "(Ljava/lang/String;Lcom/galvorio/openalliance/ad/media/b;)V", "GetZ_Ljava_lang_String_Lcom_galvorio_openalliance_ad_media_b_Handler:Com.Galvorio.Openalliance.AD.Media.IMultiMediaPlayingManagerInvoker, XAdsBase-13.4.29.301")]
		void Notify (string? key, global::Com.Galvorio.Openalliance.AD.Media.MediaPlaybackArgs? args);

	}
}
