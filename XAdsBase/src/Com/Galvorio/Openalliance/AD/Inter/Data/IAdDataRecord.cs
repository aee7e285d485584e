using System;
using Android.Runtime;
using Com.Galvorio.Openalliance.AD.Inter.Data;
using Java.Interop;

namespace Com.Galvorio.Openalliance.AD.Inter.Data {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/inter/data/d", "", "Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker")]
	public interface IAdDataRecord : global::Java.IO.ISerializable, IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='L' and count(parameter)=0]"
		[Register ("L", "()Ljava/lang/String;", "GetLHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetSlotId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Ljava/lang/String;", "GetAHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetAdTitle ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='b' and count(parameter)=0]"
		[Register ("b", "()Ljava/lang/String;", "GetBHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetAdDescription ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='c' and count(parameter)=0]"
		[Register ("c", "()I", "GetCHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		int GetAdType ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='d' and count(parameter)=0]"
		[Register ("d", "()Ljava/lang/String;", "GetDHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetClickUrl ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='e' and count(parameter)=0]"
		[Register ("e", "()Ljava/lang/String;", "GetEHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetImpressionUrl ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='f' and count(parameter)=0]"
		[Register ("f", "()J", "GetFHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		long GetExpireTime ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='g' and count(parameter)=0]"
		[Register ("g", "()J", "GetGHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		long GetCreateTime ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='h' and count(parameter)=0]"
		[Register ("h", "()Z", "GetHHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		bool IsExpired ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='i' and count(parameter)=0]"
		[Register ("i", "()Ljava/lang/String;", "GetIHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetContentId ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='j' and count(parameter)=0]"
		[Register ("j", "()Ljava/lang/String;", "GetJHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetPosterUrl ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='k' and count(parameter)=0]"
		[Register ("k", "()Ljava/lang/String;", "GetKHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		string GetVideoUrl ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.inter.data']/interface[@name='d']/method[@name='w' and count(parameter)=0]"
		[Register ("w", "()Lcom/galvorio/openalliance/ad/inter/data/AppInfo;", "GetWHandler:Com.Galvorio.Openalliance.AD.Inter.Data.IDInvoker, XAdsBase-13.4.29.301")]
		global::Com.Galvorio.Openalliance.AD.Inter.Data.AppInfo? GetAppInfo ();

	}
}
