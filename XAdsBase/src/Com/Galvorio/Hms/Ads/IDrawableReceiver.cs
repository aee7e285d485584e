using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='k']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/k", "", "Com.Galvorio.Hms.Ads.IKInvoker")]
	public interface IDrawableReceiver : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='k']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[Register ("Code", "(Landroid/graphics/drawable/Drawable;)V", "GetCode_Landroid_graphics_drawable_Drawable_Handler:Com.Galvorio.Hms.Ads.IKInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Android.Graphics.Drawables.Drawable? drawable);

	}
}
