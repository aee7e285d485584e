using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='kd']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/kd", "", "Com.Galvorio.Hms.Ads.IKdInvoker")]
	public interface IImageLoadCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='kd']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()V", "GetCodeHandler:Com.Galvorio.Hms.Ads.IKdInvoker, XAdsBase-13.4.29.301")]
		void Code ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='kd']/method[@name='Code' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.graphics.drawable.Drawable']]"
		[Register ("Code", "(Ljava/lang/String;Landroid/graphics/drawable/Drawable;)V", "GetCode_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Handler:Com.Galvorio.Hms.Ads.IKdInvoker, XAdsBase-13.4.29.301")]
		void Code (string? key, global::Android.Graphics.Drawables.Drawable? drawable);

	}
}
