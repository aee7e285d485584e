using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='kx']"
	[Register ("com/galvorio/hms/ads/kx", "", "Com.Galvorio.Hms.Ads.IKxInvoker")]
	public interface IKx : global::Com.Galvorio.Hms.Ads.IGc, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='kx']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("Code", "(Ljava/lang/Integer;)V", "GetCode_Ljava_lang_Integer_Handler:Com.Galvorio.Hms.Ads.IKxInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Java.Lang.Integer? p0);
	}
}
