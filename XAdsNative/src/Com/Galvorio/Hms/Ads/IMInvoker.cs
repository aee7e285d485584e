/*
 * Binds a Java object of class com/galvorio/hms/ads/m to the managed IM interface in both
 * directions. Managed calls to a Code overload look up its JNI method ID on first use, cache it on
 * the instance, pack the arguments into a stack JValue array and call through JNIEnv on the
 * wrapped handle. Calls from Java go through the static Get…Handler methods, which build and cache
 * one delegate per overload around the matching n_ method. That method wraps the raw handles with
 * GetObject without taking ownership and forwards to the managed IM implementation. Every method
 * ID lookup depends on class_ref, which the constructor sets and Dispose clears, so Code calls
 * belong between those two.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads
{
	/// <summary>
	/// Managed wrapper for a Java object implementing com/galvorio/hms/ads/m. Construction,
	/// validation, disposal and per-instance method ID caching follow the same rules as IKxInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/m", DoNotGenerateAcw=true)]
	internal class IMInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Ads.IM {
		/// <summary>
		/// Must match the Register attribute on this class, as in IKxInvoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/m", typeof (IMInvoker));

		/// <summary>
		/// Resolved from _members, so it names the registered class m itself. Validate checks
		/// against it, while class_ref holds the instance's actual runtime class, which may be a
		/// subclass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class rather than java_class_ref, and it reads zero
		/// once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this object. It stays valid across native frames and
		/// threads until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides the base static GetObject and only narrows the result to IM.
		/// transfer decides whether the returned peer takes over the handle.
		/// </summary>
		public static new global::Com.Galvorio.Hms.Ads.IM GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (handle, transfer);
		}

		/// <summary>
		/// IsInstanceOf follows Java instanceof, so a handle to any subclass of m passes. On a
		/// mismatch, the exception text names the object's real Java class next to the expected
		/// one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.m"));
			return handle;
		}

		/// <summary>
		/// Deleting the reference and then zeroing it makes a second Dispose a no-op instead of a
		/// double delete. The cached method IDs are left as they are because JNI method IDs are not
		/// references and need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, and the runtime class is kept as a global reference that Dispose
		/// releases.
		/// </summary>
		public IMInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is valid only inside the current
			// native frame, so it is promoted to a global reference and the local one is dropped
			// at once to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance. It is filled without locking: concurrent
		/// first calls may each build a delegate, and the last assignment is kept.
		/// </summary>
		static Delegate cb_Code;
#pragma warning disable 0169
		/// <summary>
		/// Bound by name from the Register attribute on IM.Code(). The JNI signature ()Z means no
		/// arguments and a boolean result.
		/// </summary>
		static Delegate GetCodeHandler ()
		{
			if (cb_Code == null)
				cb_Code = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Code);
			return cb_Code;
		}

		/// <summary>
		/// Java's boolean result is returned directly as a C# bool.
		/// </summary>
		static bool n_Code (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle with the JNI frame that passed it in. The peer found
			// or created here wraps it without owning it.
			global::Com.Galvorio.Hms.Ads.IM __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Code ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet looked up. It is per instance because the lookup runs against this
		/// instance's class_ref.
		/// </summary>
		IntPtr id_Code;
		public bool Code ()
		{
			// The lookup happens once per instance; later calls reuse the cached ID and skip the
			// JNI name resolution.
			if (id_Code == IntPtr.Zero)
				id_Code = JNIEnv.GetMethodID (class_ref, "Code", "()Z");
			// The "()Z" signature must stay in step with the one on IM.Code(), or GetMethodID
			// finds nothing.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_Code);
		}

		/// <summary>
		/// PPL_V is the marshal shape for env, this, one object reference and a void result. It
		/// matches the (Lcom/galvorio/hms/ads/AdListener;)V signature.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_hms_ads_AdListener_;
#pragma warning disable 0169
		/// <summary>
		/// Java resolves this overload by name and signature, and the lazy caching works as in
		/// GetCodeHandler.
		/// </summary>
		static Delegate GetCode_Lcom_galvorio_hms_ads_AdListener_Handler ()
		{
			if (cb_Code_Lcom_galvorio_hms_ads_AdListener_ == null)
				cb_Code_Lcom_galvorio_hms_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_hms_ads_AdListener_);
			return cb_Code_Lcom_galvorio_hms_ads_AdListener_;
		}

		/// <summary>
		/// Both handles are borrowed, so neither wrapper takes ownership of the reference passed
		/// from Java.
		/// </summary>
		static void n_Code_Lcom_galvorio_hms_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.IM __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null listener from Java arrives here as null and is passed through as is.
			global::Com.Galvorio.Hms.Ads.AdListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.AdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from id_Code because each Java overload has its own method ID even though all
		/// of them share the name Code.
		/// </summary>
		IntPtr id_Code_Lcom_galvorio_hms_ads_AdListener_;
		/// <summary>
		/// JValue stores p0's Java handle, so a null p0 reaches Java as a null reference.
		/// stackalloc memory lasts only until return, which is enough because CallVoidMethod runs
		/// synchronously.
		/// </summary>
		public unsafe void Code (global::Com.Galvorio.Hms.Ads.AdListener p0)
		{
			if (id_Code_Lcom_galvorio_hms_ads_AdListener_ == IntPtr.Zero)
				id_Code_Lcom_galvorio_hms_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "Code", "(Lcom/galvorio/hms/ads/AdListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Lcom_galvorio_hms_ads_AdListener_, __args);
		}

		/// <summary>
		/// Same PPL_V shape as the AdListener overload, because at the JNI level both take one
		/// object reference and return void.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_hms_ads_AdParam_;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_hms_ads_AdParam_Handler ()
		{
			if (cb_Code_Lcom_galvorio_hms_ads_AdParam_ == null)
				cb_Code_Lcom_galvorio_hms_ads_AdParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_hms_ads_AdParam_);
			return cb_Code_Lcom_galvorio_hms_ads_AdParam_;
		}

		/// <summary>
		/// Reached when Java code calls Code(AdParam) on an object whose implementation is managed.
		/// </summary>
		static void n_Code_Lcom_galvorio_hms_ads_AdParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.IM __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null AdParam is passed through as null.
			global::Com.Galvorio.Hms.Ads.AdParam? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.AdParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		IntPtr id_Code_Lcom_galvorio_hms_ads_AdParam_;
		/// <summary>
		/// Marshals one reference argument, as the AdListener overload does. Only the cached ID and
		/// the descriptor differ.
		/// </summary>
		public unsafe void Code (global::Com.Galvorio.Hms.Ads.AdParam p0)
		{
			if (id_Code_Lcom_galvorio_hms_ads_AdParam_ == IntPtr.Zero)
				id_Code_Lcom_galvorio_hms_ads_AdParam_ = JNIEnv.GetMethodID (class_ref, "Code", "(Lcom/galvorio/hms/ads/AdParam;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Lcom_galvorio_hms_ads_AdParam_, __args);
		}

		/// <summary>
		/// This overload adds an int parameter, so it uses the PPLI marshal shape, which passes the
		/// int by value.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_hms_ads_AdParam_I;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_hms_ads_AdParam_IHandler ()
		{
			if (cb_Code_Lcom_galvorio_hms_ads_AdParam_I == null)
				cb_Code_Lcom_galvorio_hms_ads_AdParam_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Code_Lcom_galvorio_hms_ads_AdParam_I);
			return cb_Code_Lcom_galvorio_hms_ads_AdParam_I;
		}

		/// <summary>
		/// The int arrives as a plain value with no handle or ownership to manage. Only the AdParam
		/// reference needs wrapping.
		/// </summary>
		static void n_Code_Lcom_galvorio_hms_ads_AdParam_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// The borrowed this handle is wrapped without ownership, as in the single-argument
			// overloads.
			global::Com.Galvorio.Hms.Ads.IM __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Ads.AdParam? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.AdParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_Code_Lcom_galvorio_hms_ads_AdParam_I;
		public unsafe void Code (global::Com.Galvorio.Hms.Ads.AdParam p0, int p1)
		{
			if (id_Code_Lcom_galvorio_hms_ads_AdParam_I == IntPtr.Zero)
				id_Code_Lcom_galvorio_hms_ads_AdParam_I = JNIEnv.GetMethodID (class_ref, "Code", "(Lcom/galvorio/hms/ads/AdParam;I)V");
			// Two slots in signature order: the AdParam reference first, then the int.
			JValue* __args = stackalloc JValue [2];
			// JValue(p0) carries the object handle and JValue(p1) carries the int by value.
			// Swapping them would not match the (L…;I)V descriptor.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Lcom_galvorio_hms_ads_AdParam_I, __args);
		}

		/// <summary>
		/// The listener type is nested in NativeAd, which the managed names flatten with
		/// underscores.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_Handler ()
		{
			if (cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_ == null)
				cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_);
			return cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_;
		}

		static void n_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// As in the other handlers, DoNotTransfer keeps the Java caller's references out of
			// the peers' hands.
			global::Com.Galvorio.Hms.Ads.IM __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null loaded-ad listener from Java is forwarded as null.
			global::Com.Galvorio.Hms.Ads.Nativead.NativeAd.INativeAdLoadedListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.NativeAd.INativeAdLoadedListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		IntPtr id_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_;
		/// <summary>
		/// The parameter is the managed interface for the Java nested type
		/// NativeAd$NativeAdLoadedListener.
		/// </summary>
		public unsafe void Code (global::Com.Galvorio.Hms.Ads.Nativead.NativeAd.INativeAdLoadedListener p0)
		{
			if (id_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_ == IntPtr.Zero)
				id_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_ = JNIEnv.GetMethodID (class_ref, "Code", "(Lcom/galvorio/hms/ads/nativead/NativeAd$NativeAdLoadedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Lcom_galvorio_hms_ads_nativead_NativeAd_NativeAdLoadedListener_, __args);
		}

		/// <summary>
		/// This overload takes a type from the nativead subpackage. Its single reference argument
		/// still uses the PPL_V shape.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_Handler ()
		{
			if (cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_ == null)
				cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_);
			return cb_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_;
		}

		/// <summary>
		/// Follows the same borrow-and-forward pattern as the other n_Code methods.
		/// </summary>
		static void n_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.IM __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IM> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null configuration from Java is forwarded as null.
			global::Com.Galvorio.Hms.Ads.Nativead.NativeAdConfiguration? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.NativeAdConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		IntPtr id_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_;
		/// <summary>
		/// Like every Code overload, this one relies on class_ref from the constructor, so it must
		/// not run after Dispose has cleared it.
		/// </summary>
		public unsafe void Code (global::Com.Galvorio.Hms.Ads.Nativead.NativeAdConfiguration p0)
		{
			if (id_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_ == IntPtr.Zero)
				id_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_ = JNIEnv.GetMethodID (class_ref, "Code", "(Lcom/galvorio/hms/ads/nativead/NativeAdConfiguration;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Lcom_galvorio_hms_ads_nativead_NativeAdConfiguration_, __args);
		}

	}
}
