/*
 * Wraps the Java Consent class. GetInstance returns the wrapper for a Context, and the instance
 * members read the test device id, add test device ids, request a consent update through a
 * listener, and set the consent status, the debug-need-consent value and the under-age flag. Each
 * virtual member works in two directions. Managed calls go out through _members with
 * InvokeVirtual* calls. When Java calls one of these methods on an object whose managed class
 * overrides it, the runtime asks the Get*Handler named in the Register attribute for a delegate to
 * the matching static n_* method. That method turns the JNI arguments into managed values and
 * calls the virtual member. Strings passed to Java are freed in a finally block, and Java-object
 * arguments are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Consent.Inter {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/inter/Consent", DoNotGenerateAcw=true)]
	public class Consent : global::Java.Lang.Object {

		/// <summary>
		/// The name.signature strings used by every member below are resolved against the Java
		/// class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/consent/inter/Consent", typeof (Consent));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime or a subclass uses this to wrap an existing Java object. transfer says
		/// whether the base takes over javaReference.
		/// </summary>
		protected Consent (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the connector delegate for getTestDeviceId. It is built on the first request and
		/// reused for every later one.
		/// </summary>
		static Delegate cb_getTestDeviceId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on TestDeviceId names this handler. The cast to _JniMarshal_PP_L
		/// fixes the native shape: the JNI env and the this pointer come in, and one reference goes
		/// out.
		/// </summary>
		static Delegate GetGetTestDeviceIdHandler ()
		{
			if (cb_getTestDeviceId == null)
				cb_getTestDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTestDeviceId);
			return cb_getTestDeviceId;
		}

		static IntPtr n_GetTestDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller, so the
			// wrapper must not delete it.
			global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so an override runs, then returns a new Java string
			// reference to the Java caller as the result.
			return JNIEnv.NewString (__this.TestDeviceId);
		}
#pragma warning restore 0169

		public virtual unsafe string TestDeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='getTestDeviceId' and count(parameter)=0]"
			[Register ("getTestDeviceId", "()Ljava/lang/String;", "GetGetTestDeviceIdHandler")]
			get {
				// Calls Java getTestDeviceId. Because of TransferLocalRef, GetString converts the
				// returned string and frees its local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTestDeviceId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addTestDeviceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddTestDeviceId_Ljava_lang_String_Handler ()
		{
			if (cb_addTestDeviceId_Ljava_lang_String_ == null)
				cb_addTestDeviceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddTestDeviceId_Ljava_lang_String_);
			return cb_addTestDeviceId_Ljava_lang_String_;
		}

		static void n_AddTestDeviceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the string without taking ownership, since Java still owns native_p0 while
			// the callback runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddTestDeviceId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='addTestDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addTestDeviceId", "(Ljava/lang/String;)V", "GetAddTestDeviceId_Ljava_lang_String_Handler")]
		public virtual unsafe void AddTestDeviceId (string p0)
		{
			// native_p0 is a local reference owned by this method, so the finally block deletes it
			// even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTestDeviceId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/galvorio/hms/ads/consent/inter/Consent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent GetInstance (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent to Java as a null reference. A non-null one is passed by
				// its existing handle, and no new reference is made.
				__args [0] = new JniArgumentValue (((object) p0) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Landroid/content/Context;)Lcom/galvorio/hms/ads/consent/inter/Consent;", __args);
				// With TransferLocalRef the wrapper takes over the returned local reference. If
				// Java returns null, GetObject gives null here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable, and so its handle valid, until the Java
				// call above has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_requestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_;
#pragma warning disable 0169
		static Delegate GetRequestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_Handler ()
		{
			// Every handler in this class follows the same lazy pattern. _JniMarshal_PPL_V means
			// the env, this and one reference come in and nothing is returned.
			if (cb_requestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_ == null)
				cb_requestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RequestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_);
			return cb_requestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_;
		}

		static void n_RequestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the listener handle to its managed IConsentUpdateListener without taking
			// ownership, then forwards it to the virtual method.
			global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestConsentUpdate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='requestConsentUpdate' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.consent.inter.ConsentUpdateListener']]"
		[Register ("requestConsentUpdate", "(Lcom/galvorio/hms/ads/consent/inter/ConsentUpdateListener;)V", "GetRequestConsentUpdate_Lcom_galvorio_hms_ads_consent_inter_ConsentUpdateListener_Handler")]
		public virtual unsafe void RequestConsentUpdate (global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires p0 to derive from Java.Lang.Object, as
				// IConsentUpdateListenerImplementor does. Any other implementation of the
				// interface throws InvalidCastException here. A null listener is sent to Java as
				// null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("requestConsentUpdate.(Lcom/galvorio/hms/ads/consent/inter/ConsentUpdateListener;)V", this, __args);
			} finally {
				// Keeps p0 reachable until requestConsentUpdate returns, so the handle passed
				// above stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_;
#pragma warning disable 0169
		static Delegate GetSetConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_Handler ()
		{
			if (cb_setConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ == null)
				cb_setConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_);
			return cb_setConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_;
		}

		static void n_SetConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConsentStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='setConsentStatus' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.consent.constant.ConsentStatus']]"
		[Register ("setConsentStatus", "(Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;)V", "GetSetConsentStatus_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_Handler")]
		public virtual unsafe void SetConsentStatus (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is a wrapper around a Java enum constant, such as ConsentStatus.Personalized,
				// so its existing handle is passed directly.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConsentStatus.(Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_;
#pragma warning disable 0169
		static Delegate GetSetDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_Handler ()
		{
			if (cb_setDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_ == null)
				cb_setDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_);
			return cb_setDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_;
		}

		static void n_SetDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The DebugNeedConsent argument is wrapped from a reference the Java caller still
			// owns, in the same way ConsentStatus is wrapped in the status callback.
			global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugNeedConsent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='setDebugNeedConsent' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.consent.constant.DebugNeedConsent']]"
		[Register ("setDebugNeedConsent", "(Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;)V", "GetSetDebugNeedConsent_Lcom_galvorio_hms_ads_consent_constant_DebugNeedConsent_Handler")]
		public virtual unsafe void SetDebugNeedConsent (global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDebugNeedConsent.(Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setUnderAgeOfPromise_Z;
#pragma warning disable 0169
		static Delegate GetSetUnderAgeOfPromise_ZHandler ()
		{
			// _JniMarshal_PPZ_V carries the flag as a JNI boolean rather than as a reference.
			if (cb_setUnderAgeOfPromise_Z == null)
				cb_setUnderAgeOfPromise_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUnderAgeOfPromise_Z);
			return cb_setUnderAgeOfPromise_Z;
		}

		/// <summary>
		/// The flag arrives as a plain bool, so only the this reference needs converting.
		/// </summary>
		static void n_SetUnderAgeOfPromise_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.Consent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUnderAgeOfPromise (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.inter']/class[@name='Consent']/method[@name='setUnderAgeOfPromise' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUnderAgeOfPromise", "(Z)V", "GetSetUnderAgeOfPromise_ZHandler")]
		public virtual unsafe void SetUnderAgeOfPromise (bool p0)
		{
			// There is no try/finally here because a bool needs no Java reference, so there is
			// nothing to free or keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setUnderAgeOfPromise.(Z)V", this, __args);
		}

	}
}
