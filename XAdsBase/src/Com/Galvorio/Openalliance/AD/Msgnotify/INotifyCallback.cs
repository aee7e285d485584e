using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Openalliance.AD.Msgnotify {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.openalliance.ad.msgnotify']/interface[@name='NotifyCallback']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/msgnotify/NotifyCallback", "", "Com.Galvorio.Openalliance.AD.Msgnotify.INotifyCallbackInvoker")]
	public interface INotifyCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.msgnotify']/interface[@name='NotifyCallback']/method[@name='onMessageNotify' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onMessageNotify", "(Ljava/lang/String;Landroid/content/Intent;)V", "GetOnMessageNotify_Ljava_lang_String_Landroid_content_Intent_Handler:Com.Galvorio.Openalliance.AD.Msgnotify.INotifyCallbackInvoker, XAdsBase-13.4.29.301")]
		void OnMessageNotify (string? message, global::Android.Content.Intent? intent);

	}
}
