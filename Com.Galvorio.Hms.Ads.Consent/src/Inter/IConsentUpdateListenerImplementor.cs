/*
 * A Java object that implements ConsentUpdateListener for managed code and turns its two callbacks
 * into .NET events. The constructor creates the Java peer through its no-argument constructor and
 * stores sender, which every raised event reports as its source. OnFail and OnSuccess raise
 * OnFailHandler and OnSuccessHandler, passing FailEventArgs or SuccessEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads.Consent.Inter {
	[global::Android.Runtime.Register ("mono/com/galvorio/hms/ads/consent/inter/ConsentUpdateListenerImplementor")]
	internal sealed class IConsentUpdateListenerImplementor : global::Java.Lang.Object, global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener
	{
		object sender;

		public IConsentUpdateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvorio/hms/ads/consent/inter/ConsentUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<FailEventArgs> OnFailHandler;
		public EventHandler<SuccessEventArgs> OnSuccessHandler;

#pragma warning disable 0169
		public void OnFail (string p0)
		{
			// The handler is read into a local first, so a handler removed after the null check is
			// never invoked as null. With no handler set, the callback does nothing.
			EventHandler<FailEventArgs> __h = OnFailHandler;
			if (__h != null)
				__h (sender, new FailEventArgs (p0));
		}
#pragma warning restore 0169

#pragma warning disable 0169
		public void OnSuccess (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0, bool p1, global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> p2)
		{
			EventHandler<SuccessEventArgs> __h = OnSuccessHandler;
			if (__h != null)
				__h (sender, new SuccessEventArgs (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns true only when neither handler is attached, which means the implementor would
		/// raise nothing.
		/// </summary>
		internal static bool __IsEmpty (IConsentUpdateListenerImplementor value)
		{
			return value.OnFailHandler == null && value.OnSuccessHandler == null;
		}
	}
}
