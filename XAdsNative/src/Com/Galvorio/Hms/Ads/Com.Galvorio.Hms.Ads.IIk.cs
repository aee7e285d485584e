using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']"
	[Register ("com/galvorio/hms/ads/ik", "", "Com.Galvorio.Hms.Ads.IIkInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V extends com.galvorio.hms.ads.kt"})]
	public interface IIk : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.openalliance.ad.inter.data.i']]"
		[Register ("Code", "(Lcom/galvorio/openalliance/ad/inter/data/i;)V", "GetCode_Lcom_galvorio_openalliance_ad_inter_data_i_Handler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Openalliance.AD.Inter.Data.I p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.openalliance.ad.inter.data.r']]"
		[Register ("Code", "(Lcom/galvorio/openalliance/ad/inter/data/r;)V", "GetCode_Lcom_galvorio_openalliance_ad_inter_data_r_Handler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void Code (global::Com.Galvorio.Openalliance.AD.Inter.Data.R p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Code", "(Ljava/lang/String;)V", "GetCode_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void Code (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='Code' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[Register ("Code", "(JJJJ)V", "GetCode_JJJJHandler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void Code (long p0, long p1, long p2, long p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='I' and count(parameter)=0]"
		[Register ("I", "()V", "GetIHandler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void I ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='V' and count(parameter)=0]"
		[Register ("V", "()V", "GetVHandler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void V ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='ik']/method[@name='V' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[Register ("V", "(JJJJ)V", "GetV_JJJJHandler:Com.Galvorio.Hms.Ads.IIkInvoker, XAdsNative-13.4.29.301")]
		void V (long p0, long p1, long p2, long p3);
	}
}
