/*
 * Lets managed code call a Java object that implements ConsentUpdateListener through the
 * IConsentUpdateListener interface. The constructor checks that the object is an instance of that
 * interface, then keeps a global reference to its actual Java class in class_ref. OnFail and
 * OnSuccess look up their method IDs on that class on first use, cache them for each wrapper, and
 * call the Java methods with JNIEnv.CallVoidMethod. Dispose releases class_ref. The static n_*
 * methods work in the other direction, turning JNI arguments from Java into managed values and
 * calling the interface methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Consent.Inter {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/inter/ConsentUpdateListener", DoNotGenerateAcw=true)]
	internal class IConsentUpdateListenerInvoker : global::Java.Lang.Object, IConsentUpdateListener {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/consent/inter/ConsentUpdateListener", typeof (IConsentUpdateListenerInvoker));

		/// <summary>
		/// A global reference to the wrapped object's runtime class, owned by this instance and
		/// deleted in Dispose. Method IDs are looked up on this class, not on the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself, which Validate uses to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns this instance's class_ref, not the shared interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IConsentUpdateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConsentUpdateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor receives the handle. An object that does not
			// implement the interface therefore throws InvalidCastException naming its real class,
			// and nothing is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.consent.inter.ConsentUpdateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is checked and then zeroed, so a second Dispose does not delete the global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConsentUpdateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive the current JNI
			// frame. It is promoted to a global reference, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFail_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFail_Ljava_lang_String_Handler ()
		{
			if (cb_onFail_Ljava_lang_String_ == null)
				cb_onFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Ljava_lang_String_);
			return cb_onFail_Ljava_lang_String_;
		}

		static void n_OnFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Every reference stays owned by the Java caller, which is why DoNotTransfer is used
			// throughout these callbacks.
			global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFail (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID cache for this wrapper. It stays zero until OnFail is first called.
		/// </summary>
		IntPtr id_onFail_Ljava_lang_String_;
		public unsafe void OnFail (string p0)
		{
			if (id_onFail_Ljava_lang_String_ == IntPtr.Zero)
				id_onFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFail", "(Ljava/lang/String;)V");
			// p0 becomes a Java string local reference that lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_onFail_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_Handler ()
		{
			if (cb_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_ == null)
				cb_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_OnSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_);
			return cb_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_;
		}

		static void n_OnSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Inter.IConsentUpdateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a managed IList of AdProvider without taking ownership
			// of native_p2.
			global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> p2 = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_;
		public unsafe void OnSuccess (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0, bool p1, global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> p2)
		{
			if (id_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_ == IntPtr.Zero)
				id_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;ZLjava/util/List;)V");
			// ToLocalJniHandle gives a Java list local reference for p2, which is deleted after
			// the call. p0 is passed by its existing handle, or as null.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider>.ToLocalJniHandle (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (((object) p0) is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lcom_galvorio_hms_ads_consent_constant_ConsentStatus_ZLjava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

	}
}
