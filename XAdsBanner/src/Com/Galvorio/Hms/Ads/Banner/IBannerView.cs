/*
 * Binds a Java banner-view interface to C#: the IBannerView interface declares properties and
 * lifecycle calls, and each Register attribute ties a member to a Java method name, a JNI
 * signature and a handler method on IBannerViewInvoker. IBannerViewInvoker wraps a Java object
 * that implements the interface. Calls from C# go through its members, which resolve a method ID
 * against the object's own class on first use and invoke it through JNIEnv. Calls from Java into a
 * C# implementation arrive through the static n_ methods, whose delegates the Get...Handler
 * methods build lazily. The constructor creates a global class reference that every member lookup
 * uses, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Banner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']"
	[Register ("com/galvorio/hms/ads/banner/IBannerView", "", "Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker")]
	public interface IBannerView : IJavaObject {
		
		/// <summary>
		/// The third Register argument on each accessor names the invoker method that supplies the
		/// delegate Java calls when a C# class implements this interface, so renaming a handler
		/// means changing the string too.
		/// </summary>
		string AdId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='getAdId' and count(parameter)=0]"
			[Register ("getAdId", "()Ljava/lang/String;", "GetGetAdIdHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='setAdId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAdId", "(Ljava/lang/String;)V", "GetSetAdId_Ljava_lang_String_Handler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] set;
		}
		
		global::Com.Galvorio.Hms.Ads.AdListener AdListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='getAdListener' and count(parameter)=0]"
			[Register ("getAdListener", "()Lcom/galvorio/hms/ads/AdListener;", "GetGetAdListenerHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='setAdListener' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.AdListener']]"
			[Register ("setAdListener", "(Lcom/galvorio/hms/ads/AdListener;)V", "GetSetAdListener_Lcom_galvorio_hms_ads_AdListener_Handler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] set;
		}
		
		/// <summary>
		/// The getter can return null, and the setter's Java signature also takes a null reference.
		/// </summary>
		global::Com.Galvorio.Hms.Ads.BannerAdSize? BannerAdSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='getBannerAdSize' and count(parameter)=0]"
			[Register ("getBannerAdSize", "()Lcom/galvorio/hms/ads/BannerAdSize;", "GetGetBannerAdSizeHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='setBannerAdSize' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.BannerAdSize']]"
			[Register ("setBannerAdSize", "(Lcom/galvorio/hms/ads/BannerAdSize;)V", "GetSetBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_Handler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] set;
		}
		
		/// <summary>
		/// Read-only, so only one handler, GetIsLoadingHandler, is registered for it.
		/// </summary>
		bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='isLoading' and count(parameter)=0]"
			[Register ("isLoading", "()Z", "GetIsLoadingHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")]
		
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.AdParam']]"
		[Register ("loadAd", "(Lcom/galvorio/hms/ads/AdParam;)V", "GetLoadAd_Lcom_galvorio_hms_ads_AdParam_Handler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")]
		
		void LoadAd (global::Com.Galvorio.Hms.Ads.AdParam? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")]
		
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='resume' and count(parameter)=0]"
		[Register ("resume", "()V", "GetResumeHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")]
		
		void Resume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='setBannerRefresh' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setBannerRefresh", "(J)V", "GetSetBannerRefresh_JHandler:Com.Galvorio.Hms.Ads.Banner.IBannerViewInvoker, XAdsBanner-13.4.29.301")]
		
		void SetBannerRefresh (long p0);
	}
	
	/// <summary>
	/// DoNotGenerateAcw keeps a Java callable wrapper from being generated for this class; it only
	/// wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/banner/IBannerView", DoNotGenerateAcw=true)]
	internal class IBannerViewInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Ads.Banner.IBannerView {
		
		/// <summary>
		/// Class handle taken from the static _members, so it is shared by every instance; only
		/// Validate uses it, while member calls use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object rather than the interface class, so
		/// lookups follow the object's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in _members, which is IBannerViewInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// deleted in Dispose; every GetMethodID call below resolves against it, so member calls
		/// rely on it still being live.
		/// </summary>
		IntPtr class_ref;
		
		/// <summary>
		/// Returns the managed IBannerView for a handle, with transfer deciding whether the wrapper
		/// takes over the JNI reference.
		/// </summary>
		public static new IBannerView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBannerView> (handle, transfer);
		}
		
		/// <summary>
		/// Runs inside the constructor's base initializer, so a handle whose object is not an
		/// IBannerView raises InvalidCastException, naming the object's Java class, before the base
		/// constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.banner.IBannerView"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same reference twice; the base Dispose then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already validated here, so GetObjectClass returns the class of a real
		/// IBannerView.
		/// </summary>
		public IBannerViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is only valid in the current JNI frame, so it is promoted to a
			// global reference for the invoker's lifetime and then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache shared by all instances: the first call to the handler builds the delegate
		/// and later calls return the same object, and every other cb_ field below works the same
		/// way.
		/// </summary>
		static Delegate? cb_getAdId;
		/// <summary>
		/// Wraps n_GetAdId in a _JniMarshal_PP_L delegate, which takes the env and object pointers
		/// and returns a handle.
		/// </summary>
		static Delegate GetGetAdIdHandler ()
		{
			if (cb_getAdId == null)
				cb_getAdId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdId);
			return cb_getAdId;
		}

		/// <summary>
		/// Java calls this with its env pointer and its own object; the managed object is looked up
		/// without taking ownership (DoNotTransfer), and its AdId is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetAdId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AdId);
		}

		static Delegate? cb_setAdId_Ljava_lang_String_;
		static Delegate GetSetAdId_Ljava_lang_String_Handler ()
		{
			if (cb_setAdId_Ljava_lang_String_ == null)
				cb_setAdId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdId_Ljava_lang_String_);
			return cb_setAdId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and not deleted here.
		/// </summary>
		static void n_SetAdId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdId = p0;
		}

		static Delegate? cb_getAdListener;
		static Delegate GetGetAdListenerHandler ()
		{
			if (cb_getAdListener == null)
				cb_getAdListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdListener);
			return cb_getAdListener;
		}

		/// <summary>
		/// ToLocalJniHandle hands the listener back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetAdListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AdListener);
		}

		static Delegate? cb_setAdListener_Lcom_galvorio_hms_ads_AdListener_;
		static Delegate GetSetAdListener_Lcom_galvorio_hms_ads_AdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_galvorio_hms_ads_AdListener_ == null)
				cb_setAdListener_Lcom_galvorio_hms_ads_AdListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdListener_Lcom_galvorio_hms_ads_AdListener_);
			return cb_setAdListener_Lcom_galvorio_hms_ads_AdListener_;
		}

		/// <summary>
		/// The listener argument is wrapped with DoNotTransfer, so the Java caller keeps ownership
		/// of its reference.
		/// </summary>
		static void n_SetAdListener_Lcom_galvorio_hms_ads_AdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Ads.AdListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.AdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdListener = p0;
		}

		static Delegate? cb_getBannerAdSize;
		static Delegate GetGetBannerAdSizeHandler ()
		{
			if (cb_getBannerAdSize == null)
				cb_getBannerAdSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBannerAdSize);
			return cb_getBannerAdSize;
		}

		static IntPtr n_GetBannerAdSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BannerAdSize);
		}

		static Delegate? cb_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_;
		static Delegate GetSetBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_Handler ()
		{
			if (cb_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_ == null)
				cb_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_);
			return cb_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_;
		}

		/// <summary>
		/// Same shape as the listener setter: the size object is wrapped without taking the
		/// reference, then assigned.
		/// </summary>
		static void n_SetBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Ads.BannerAdSize? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.BannerAdSize> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BannerAdSize = p0;
		}

		static Delegate? cb_isLoading;
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// The bool returns directly, matching the _JniMarshal_PP_Z delegate.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoading;
		}

		static Delegate? cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Destroy, Pause and Resume take no arguments, so their callbacks only resolve the managed
		/// object and forward the call.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}

		static Delegate? cb_loadAd_Lcom_galvorio_hms_ads_AdParam_;
		static Delegate GetLoadAd_Lcom_galvorio_hms_ads_AdParam_Handler ()
		{
			if (cb_loadAd_Lcom_galvorio_hms_ads_AdParam_ == null)
				cb_loadAd_Lcom_galvorio_hms_ads_AdParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadAd_Lcom_galvorio_hms_ads_AdParam_);
			return cb_loadAd_Lcom_galvorio_hms_ads_AdParam_;
		}

		/// <summary>
		/// A null native_p0 reaches LoadAd as whatever GetObject yields for it; p0 is declared
		/// nullable.
		/// </summary>
		static void n_LoadAd_Lcom_galvorio_hms_ads_AdParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Galvorio.Hms.Ads.AdParam? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.AdParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		static Delegate? cb_pause;
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}

		static Delegate? cb_resume;
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}

		static Delegate? cb_setBannerRefresh_J;
		static Delegate GetSetBannerRefresh_JHandler ()
		{
			if (cb_setBannerRefresh_J == null)
				cb_setBannerRefresh_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetBannerRefresh_J);
			return cb_setBannerRefresh_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long with no conversion, matching the J in the signature.
		/// </summary>
		static void n_SetBannerRefresh_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Galvorio.Hms.Ads.Banner.IBannerView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Banner.IBannerView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBannerRefresh (p0);
		}

		/// <summary>
		/// Names the Java interface and ties it to this invoker type; JniPeerMembers, ThresholdType
		/// and java_class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/banner/IBannerView", typeof (IBannerViewInvoker));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='getAdId' and count(parameter)=0]"
		public unsafe string AdId {
			// The method ID is looked up once per instance on first read and kept in id_getAdId.
			get {
				if (id_getAdId == IntPtr.Zero)
					id_getAdId = JNIEnv.GetMethodID (class_ref, "getAdId", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying the text.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdId), JniHandleOwnership.TransferLocalRef);
			}
			// The new Java string is a local reference owned here, so it is deleted right after
			// the call; repeated sets therefore do not pile up local references.
			set {
				if (id_setAdId_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdId", "(Ljava/lang/String;)V");
				IntPtr native_p0 = JNIEnv.NewString (value);
				// One stack-allocated JValue holds the single argument; it lives only for this
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_setAdId_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Instance method-ID caches, zero until the member is first used; every id_ field below
		/// follows the same rule.
		/// </summary>
		IntPtr id_getAdId;
		IntPtr id_setAdId_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='getAdListener' and count(parameter)=0]"
		public unsafe global::Com.Galvorio.Hms.Ads.AdListener AdListener {
			get {
				if (id_getAdListener == IntPtr.Zero)
					id_getAdListener = JNIEnv.GetMethodID (class_ref, "getAdListener", "()Lcom/galvorio/hms/ads/AdListener;");
				// TransferLocalRef gives the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.AdListener> (JNIEnv.CallObjectMethod  (Handle, id_getAdListener), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAdListener_Lcom_galvorio_hms_ads_AdListener_ == IntPtr.Zero)
					id_setAdListener_Lcom_galvorio_hms_ads_AdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/galvorio/hms/ads/AdListener;)V");
				// The JValue carries value's existing handle, so no local reference is created and
				// none needs deleting.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_galvorio_hms_ads_AdListener_, __args);
			}
		}

		IntPtr id_getAdListener;
		IntPtr id_setAdListener_Lcom_galvorio_hms_ads_AdListener_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='getBannerAdSize' and count(parameter)=0]"
		public unsafe global::Com.Galvorio.Hms.Ads.BannerAdSize? BannerAdSize {
			get {
				if (id_getBannerAdSize == IntPtr.Zero)
					id_getBannerAdSize = JNIEnv.GetMethodID (class_ref, "getBannerAdSize", "()Lcom/galvorio/hms/ads/BannerAdSize;");
				// Wrapped the same way as the listener getter, taking over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.BannerAdSize> (JNIEnv.CallObjectMethod  (Handle, id_getBannerAdSize), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_ == IntPtr.Zero)
					id_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_ = JNIEnv.GetMethodID (class_ref, "setBannerAdSize", "(Lcom/galvorio/hms/ads/BannerAdSize;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_, __args);
			}
		}

		IntPtr id_getBannerAdSize;
		IntPtr id_setBannerAdSize_Lcom_galvorio_hms_ads_BannerAdSize_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='isLoading' and count(parameter)=0]"
		public unsafe bool IsLoading {
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				// CallBooleanMethod returns the Java boolean as a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_isLoading);
			}
		}

		IntPtr id_isLoading;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='destroy' and count(parameter)=0]"
		public unsafe void Destroy ()
		{
			// Destroy, Pause and Resume each cache their ID and make a no-argument void call on
			// the wrapped object.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		IntPtr id_destroy;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='loadAd' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.AdParam']]"
		public unsafe void LoadAd (global::Com.Galvorio.Hms.Ads.AdParam? p0)
		{
			if (id_loadAd_Lcom_galvorio_hms_ads_AdParam_ == IntPtr.Zero)
				id_loadAd_Lcom_galvorio_hms_ads_AdParam_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/galvorio/hms/ads/AdParam;)V");
			JValue* __args = stackalloc JValue [1];
			// p0 is nullable, so the JValue may carry a null reference to loadAd.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_galvorio_hms_ads_AdParam_, __args);
		}

		IntPtr id_loadAd_Lcom_galvorio_hms_ads_AdParam_;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='pause' and count(parameter)=0]"
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		IntPtr id_pause;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='resume' and count(parameter)=0]"
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}

		IntPtr id_resume;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.banner']/interface[@name='IBannerView']/method[@name='setBannerRefresh' and count(parameter)=1 and parameter[1][@type='long']]"
		public unsafe void SetBannerRefresh (long p0)
		{
			// The long is boxed into a single JValue with no range change, since Java long and C#
			// long are both 64-bit.
			if (id_setBannerRefresh_J == IntPtr.Zero)
				id_setBannerRefresh_J = JNIEnv.GetMethodID (class_ref, "setBannerRefresh", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setBannerRefresh_J, __args);
		}

		IntPtr id_setBannerRefresh_J;
	}

}
