using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ku']"
	[Register ("com/galvorio/hms/ads/ku", "", "Com.Galvorio.Hms.Ads.IKuInvoker")]
	public interface IKu : global::Com.Galvorio.Hms.Ads.IGc {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ku']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Code", "(I)V", "GetCode_IHandler:Com.Galvorio.Hms.Ads.IKuInvoker, XAdsBanner-13.4.29.301")]
		
		void Code (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ku']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("Code", "(Ljava/util/List;)V", "GetCode_Ljava_util_List_Handler:Com.Galvorio.Hms.Ads.IKuInvoker, XAdsBanner-13.4.29.301")]
		
		void Code (System.Collections.Generic.IList<string>? p0);

	}
}
