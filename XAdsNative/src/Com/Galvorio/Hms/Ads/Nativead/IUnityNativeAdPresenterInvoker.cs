/*
 * Wraps a Java object that implements the IUnityNativeAdPresenter Java interface so managed code
 * can call its getters and event methods through JNI, and supplies static n_ entry points through
 * which Java calls reach a managed implementation of the same interface. The constructor first
 * checks the handle against the interface class, then keeps a global reference to the object's
 * concrete class in class_ref. Each instance method resolves its method ID against class_ref on
 * first use and caches it. Dispose releases that global reference, and callback delegates are
 * cached in static fields shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='IUnityNativeAdPresenter']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/nativead/IUnityNativeAdPresenter", DoNotGenerateAcw=true)]
	internal class IUnityNativeAdPresenterInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter {

		/// <summary>
		/// Class of the interface itself, read from the static _members; Validate tests against it,
		/// whereas class_ref holds the concrete runtime class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref, so it is IntPtr.Zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: created in the constructor, deleted and zeroed
		/// in Dispose; every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle through Java.Lang.Object.GetObject; transfer says
		/// whether the caller's reference is handed over.
		/// </summary>
		public static new IUnityNativeAdPresenter? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming the object's actual class, before any peer
		/// is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.nativead.IUnityNativeAdPresenter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose skip the delete, so the
			// global reference is released only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUnityNativeAdPresenterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only within the current JNI frame;
			// promoting it to a global one lets later calls use it, and the local is freed at once
			// so repeated wrapping does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request and then reused by every instance, since the field is static.
		/// </summary>
		static Delegate? cb_getMinEffectiveShowRatio;
#pragma warning disable 0169
		static Delegate GetGetMinEffectiveShowRatioHandler ()
		{
			if (cb_getMinEffectiveShowRatio == null)
				cb_getMinEffectiveShowRatio = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinEffectiveShowRatio);
			return cb_getMinEffectiveShowRatio;
		}

		/// <summary>
		/// Entry point for Java calling getMinEffectiveShowRatio on a managed implementation;
		/// native__this is borrowed from the caller, hence DoNotTransfer, and the int result goes
		/// straight back to Java.
		/// </summary>
		static int n_GetMinEffectiveShowRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			return __this.MinEffectiveShowRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call resolves the method ID against class_ref; after that the
		/// lookup is skipped for this instance.
		/// </summary>
		IntPtr id_getMinEffectiveShowRatio;
		public unsafe int MinEffectiveShowRatio {
			get {
				if (id_getMinEffectiveShowRatio == IntPtr.Zero)
					id_getMinEffectiveShowRatio = JNIEnv.GetMethodID (class_ref, "getMinEffectiveShowRatio", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getMinEffectiveShowRatio);
			}
		}

		static Delegate? cb_getMinEffectiveShowTime;
#pragma warning disable 0169
		static Delegate GetGetMinEffectiveShowTimeHandler ()
		{
			if (cb_getMinEffectiveShowTime == null)
				cb_getMinEffectiveShowTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMinEffectiveShowTime);
			return cb_getMinEffectiveShowTime;
		}

		static long n_GetMinEffectiveShowTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			return __this.MinEffectiveShowTime;
		}
#pragma warning restore 0169

		IntPtr id_getMinEffectiveShowTime;
		public unsafe long MinEffectiveShowTime {
			get {
				if (id_getMinEffectiveShowTime == IntPtr.Zero)
					id_getMinEffectiveShowTime = JNIEnv.GetMethodID (class_ref, "getMinEffectiveShowTime", "()J");
				// Same pattern as MinEffectiveShowRatio, with signature ()J so the Java long
				// result maps to a C# long.
				return JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getMinEffectiveShowTime);
			}
		}

		static Delegate? cb_onUnityAdClick;
#pragma warning disable 0169
		static Delegate GetOnUnityAdClickHandler ()
		{
			if (cb_onUnityAdClick == null)
				cb_onUnityAdClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnUnityAdClick);
			return cb_onUnityAdClick;
		}

		static bool n_OnUnityAdClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			return __this.OnUnityAdClick ();
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdClick;
		public unsafe bool OnUnityAdClick ()
		{
			if (id_onUnityAdClick == IntPtr.Zero)
				id_onUnityAdClick = JNIEnv.GetMethodID (class_ref, "onUnityAdClick", "()Z");
			// Signature ()Z: the Java boolean result is returned as a C# bool.
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdClick);
		}

		static Delegate? cb_onUnityAdClose_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdClose_Ljava_util_List_Handler ()
		{
			if (cb_onUnityAdClose_Ljava_util_List_ == null)
				cb_onUnityAdClose_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnUnityAdClose_Ljava_util_List_);
			return cb_onUnityAdClose_Ljava_util_List_;
		}

		static void n_OnUnityAdClose_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			// The Java list arrives as a borrowed reference (DoNotTransfer) and is exposed as
			// IList<string?> before it reaches the managed OnUnityAdClose.
			global::System.Collections.Generic.IList<string?>? p0 = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnUnityAdClose (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdClose_Ljava_util_List_;
		public unsafe void OnUnityAdClose (global::System.Collections.Generic.IList<string?>? p0)
		{
			if (id_onUnityAdClose_Ljava_util_List_ == IntPtr.Zero)
				id_onUnityAdClose_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onUnityAdClose", "(Ljava/util/List;)V");
			// ToLocalJniHandle yields a local reference that this method owns; it is deleted after
			// the call so repeated close events do not pile up local references.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// One stack slot for the argument; its content must follow the signature
			// (Ljava/util/List;)V.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdClose_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_onUnityAdPhyShow_JI;
#pragma warning disable 0169
		static Delegate GetOnUnityAdPhyShow_JIHandler ()
		{
			if (cb_onUnityAdPhyShow_JI == null)
				cb_onUnityAdPhyShow_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_V) n_OnUnityAdPhyShow_JI);
			return cb_onUnityAdPhyShow_JI;
		}

		/// <summary>
		/// Both arguments arrive as primitives by value, so only the target object has to be looked
		/// up.
		/// </summary>
		static void n_OnUnityAdPhyShow_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			__this.OnUnityAdPhyShow (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdPhyShow_JI;
		public unsafe void OnUnityAdPhyShow (long p0, int p1)
		{
			if (id_onUnityAdPhyShow_JI == IntPtr.Zero)
				id_onUnityAdPhyShow_JI = JNIEnv.GetMethodID (class_ref, "onUnityAdPhyShow", "(JI)V");
			// Order follows (JI)V: slot 0 holds the long p0 and slot 1 the int p1; swapping them
			// would mismatch the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdPhyShow_JI, __args);
		}

		static Delegate? cb_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		static void n_OnUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			// Each boxed argument is looked up as a borrowed reference; the parameters are
			// declared nullable, so Java may pass null for any of them.
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdShow (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_;
		public unsafe void OnUnityAdShow (global::Java.Lang.Long? p0, global::Java.Lang.Integer? p1, global::Java.Lang.Integer? p2)
		{
			if (id_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
				id_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "onUnityAdShow", "(Ljava/lang/Long;Ljava/lang/Integer;Ljava/lang/Integer;)V");
			JValue* __args = stackalloc JValue [3];
			// JValue takes the existing handles of the boxed values, so no local references are
			// created here and none are deleted afterwards, unlike in OnUnityAdClose.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdShow_Ljava_lang_Long_Ljava_lang_Integer_Ljava_lang_Integer_, __args);
		}

		static Delegate? cb_onUnityAdShowStart;
#pragma warning disable 0169
		static Delegate GetOnUnityAdShowStartHandler ()
		{
			if (cb_onUnityAdShowStart == null)
				cb_onUnityAdShowStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUnityAdShowStart);
			return cb_onUnityAdShowStart;
		}

		static void n_OnUnityAdShowStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			__this.OnUnityAdShowStart ();
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdShowStart;
		public unsafe void OnUnityAdShowStart ()
		{
			if (id_onUnityAdShowStart == IntPtr.Zero)
				id_onUnityAdShowStart = JNIEnv.GetMethodID (class_ref, "onUnityAdShowStart", "()V");
			// Signature ()V: no arguments and no result, so the CallVoidMethod overload without an
			// argument array is used.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityAdShowStart);
		}

		static Delegate? cb_onUnityGoWhyShowThis;
#pragma warning disable 0169
		static Delegate GetOnUnityGoWhyShowThisHandler ()
		{
			if (cb_onUnityGoWhyShowThis == null)
				cb_onUnityGoWhyShowThis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnUnityGoWhyShowThis);
			return cb_onUnityGoWhyShowThis;
		}

		static void n_OnUnityGoWhyShowThis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			__this.OnUnityGoWhyShowThis ();
		}
#pragma warning restore 0169

		IntPtr id_onUnityGoWhyShowThis;
		public unsafe void OnUnityGoWhyShowThis ()
		{
			if (id_onUnityGoWhyShowThis == IntPtr.Zero)
				id_onUnityGoWhyShowThis = JNIEnv.GetMethodID (class_ref, "onUnityGoWhyShowThis", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onUnityGoWhyShowThis);
		}

		static Delegate? cb_updateContent;
#pragma warning disable 0169
		static Delegate GetUpdateContentHandler ()
		{
			if (cb_updateContent == null)
				cb_updateContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateContent);
			return cb_updateContent;
		}

		static void n_UpdateContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IUnityNativeAdPresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)! ;
			__this.UpdateContent ();
		}
#pragma warning restore 0169

		IntPtr id_updateContent;
		public unsafe void UpdateContent ()
		{
			if (id_updateContent == IntPtr.Zero)
				id_updateContent = JNIEnv.GetMethodID (class_ref, "updateContent", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_updateContent);
		}

		/// <summary>
		/// Static peer metadata keyed by the interface's JNI name; java_class_ref, JniPeerMembers
		/// and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/nativead/IUnityNativeAdPresenter", typeof (IUnityNativeAdPresenterInvoker));
	}
}
