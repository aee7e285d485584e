using System;
using Android.Runtime;
using Com.Galvorio.Openalliance.AD.Download;
using Com.Galvorio.Openalliance.AD.Download.App;
using Java.Interop;

namespace Com.Galvorio.Openalliance.AD.Download {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='d']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/download/d", "", "Com.Galvorio.Openalliance.AD.Download.IDInvoker")]
	public interface IDownloadTaskHandler : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='d']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.openalliance.ad.download.app.AppDownloadTask']]"
		[Register ("Code", "(Lcom/galvorio/openalliance/ad/download/app/AppDownloadTask;)V", "GetCode_Lcom_galvorio_openalliance_ad_download_app_AppDownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDInvoker, XAdsBase-13.4.29.301")]
		void Code (global::Com.Galvorio.Openalliance.AD.Download.App.AppDownloadTask? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='d']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("Code", "(Ljava/lang/String;)V", "GetCode_Ljava_lang_String_Handler:Com.Galvorio.Openalliance.AD.Download.IDInvoker, XAdsBase-13.4.29.301")]
		void Code (string? taskId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='d']/method[@name='I' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("I", "(Ljava/lang/String;)V", "GetI_Ljava_lang_String_Handler:Com.Galvorio.Openalliance.AD.Download.IDInvoker, XAdsBase-13.4.29.301")]
		void RemoveTask (string? taskId);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='d']/method[@name='V' and count(parameter)=1 and parameter[1][@type='com.galvorio.openalliance.ad.download.app.AppDownloadTask']]"
		[Register ("V", "(Lcom/galvorio/openalliance/ad/download/app/AppDownloadTask;)V", "GetV_Lcom_galvorio_openalliance_ad_download_app_AppDownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDInvoker, XAdsBase-13.4.29.301")]
		void UpdateTask (global::Com.Galvorio.Openalliance.AD.Download.App.AppDownloadTask? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='d']/method[@name='V' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("V", "(Ljava/lang/String;)V", "GetV_Ljava_lang_String_Handler:Com.Galvorio.Openalliance.AD.Download.IDInvoker, XAdsBase-13.4.29.301")]
		void UpdateTaskId (string? taskId);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/download/DownloadListener", "", "Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.galvorio.openalliance.ad.download.DownloadTask"})]
	public interface IDownloadListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onAppInstalled' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onAppInstalled", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnAppInstalled_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnAppInstalled (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onAppUnInstalled' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onAppUnInstalled", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnAppUnInstalled_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnAppUnInstalled (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadDeleted' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadDeleted", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadDeleted_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadDeleted (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadFail' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadFail", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadFail_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadFail (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadPaused' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadPaused", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadPaused_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadPaused (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadProgress' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadProgress", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadProgress_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadProgress (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadResumed' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadResumed", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadResumed_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadResumed (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadStart' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadStart", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadStart_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadStart (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadSuccess' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadSuccess", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadSuccess_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadSuccess (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onDownloadWaiting' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onDownloadWaiting", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnDownloadWaiting_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnDownloadWaiting (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onSilentInstallFailed' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onSilentInstallFailed", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnSilentInstallFailed_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnSilentInstallFailed (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onSilentInstallStart' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onSilentInstallStart", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnSilentInstallStart_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnSilentInstallStart (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onSilentInstallSuccess' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onSilentInstallSuccess", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnSilentInstallSuccess_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnSilentInstallSuccess (Java.Lang.Object? task);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.download']/interface[@name='DownloadListener']/method[@name='onSystemInstallStart' and count(parameter)=1 and parameter[1][@type='T extends com.galvorio.openalliance.ad.download.DownloadTask']]"
		[Register ("onSystemInstallStart", "(Lcom/galvorio/openalliance/ad/download/DownloadTask;)V", "GetOnSystemInstallStart_Lcom_galvorio_openalliance_ad_download_DownloadTask_Handler:Com.Galvorio.Openalliance.AD.Download.IDownloadListenerInvoker, XAdsBase-13.4.29.301")]
		void OnSystemInstallStart (Java.Lang.Object? task);

	}
}
