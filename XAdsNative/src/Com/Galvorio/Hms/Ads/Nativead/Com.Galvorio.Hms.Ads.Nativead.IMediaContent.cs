/*
 * Binds a Java media-content object so C# can read its aspect ratio and read or replace its image.
 * Each accessor is registered with the Java getter or setter name and its JNI signature, and the
 * connector names a handler on IMediaContentInvoker.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='MediaContent']"
	[Register ("com/galvorio/hms/ads/nativead/MediaContent", "", "Com.Galvorio.Hms.Ads.Nativead.IMediaContentInvoker")]
	public interface IMediaContent : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The getter maps to getAspectRatio with signature ()F, so the value is a 32-bit float,
		/// and no setter is declared, so it is read-only here.
		/// </summary>
		float AspectRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='MediaContent']/method[@name='getAspectRatio' and count(parameter)=0]"
			[Register ("getAspectRatio", "()F", "GetGetAspectRatioHandler:Com.Galvorio.Hms.Ads.Nativead.IMediaContentInvoker, XAdsNative-13.4.29.301")]
			get;
		}

		/// <summary>
		/// Get and set map to two separate Java methods, getImage and setImage; the setter takes
		/// one Drawable and returns void, and the nullable type means a read can yield null.
		/// </summary>
		global::Android.Graphics.Drawables.Drawable? Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='MediaContent']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Landroid/graphics/drawable/Drawable;", "GetGetImageHandler:Com.Galvorio.Hms.Ads.Nativead.IMediaContentInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='MediaContent']/method[@name='setImage' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
			[Register ("setImage", "(Landroid/graphics/drawable/Drawable;)V", "GetSetImage_Landroid_graphics_drawable_Drawable_Handler:Com.Galvorio.Hms.Ads.Nativead.IMediaContentInvoker, XAdsNative-13.4.29.301")]
			set;
		}
	}
}
