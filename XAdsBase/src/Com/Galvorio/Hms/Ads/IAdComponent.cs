/*
 * Binds the Java interface go; the C# name Prepare maps to the Java method I, signature ()V,
 * dispatched via IGoInvoker.
 */
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='go']"
	[Register ("com/galvorio/hms/ads/go", "", "Com.Galvorio.Hms.Ads.IGoInvoker")]
	public interface IAdComponent : IJavaObject {


		[Register ("I", "()V", "GetIHandler:Com.Galvorio.Hms.Ads.IGoInvoker, XAdsBase-13.4.29.301")]
		void Prepare ();

	}
}
