/*
 * Binds the existing Java class com/galvorio/hms/ads/ht to a managed peer. C# code can create it
 * and call its methods, and Java can call back into C# overrides. Each Java method has four parts
 * that work together. There is a static delegate field and a handler getter, named in the Register
 * attribute, that builds and caches that delegate on first use. There is also a static n_ callback
 * that Java reaches through the delegate; it looks up the managed peer and calls its virtual
 * method. Finally, the public virtual method forwards a call to Java. Every forwarding call goes
 * through the one static _members table, which holds the class reference and caches lookups by
 * name and signature.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is generated for this type; it maps onto
	/// the Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ht", DoNotGenerateAcw=true)]
	public class Ht : global::Com.Galvorio.Hms.Ads.Ga {

		/// <summary>
		/// Shared by every instance and every method below: it resolves the Java class once and
		/// caches constructor and method IDs keyed by the "name.signature" strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/ht", typeof (Ht));

		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/hms/ads/ku;)V", "")]
		public unsafe Ht (global::Android.Content.Context p0, global::Com.Galvorio.Hms.Ads.IKu p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so construction
			// stops here and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack only for this call; a null Context or ku
				// becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() rather than typeof(Ht) lets a managed subclass be created as
				// its own Java type; the signature string must match the Register attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/hms/ads/ku;)V", GetType (), __args);
				// TransferLocalRef hands the returned local reference to this peer, which then
				// owns the Java object; this has to happen before FinishCreateInstance, which
				// takes this as its target and needs its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/hms/ads/ku;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI calls return, so their
				// handles copied into __args cannot be released mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached marshalling delegate for Java's Code(RequestOptions); null until the handler
		/// below first runs, then reused.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_hms_ads_RequestOptions_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Code(RequestOptions), which is
		/// how the runtime finds the native entry point for a managed override.
		/// </summary>
		static Delegate GetCode_Lcom_galvorio_hms_ads_RequestOptions_Handler ()
		{
			if (cb_Code_Lcom_galvorio_hms_ads_RequestOptions_ == null)
				cb_Code_Lcom_galvorio_hms_ads_RequestOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_hms_ads_RequestOptions_);
			return cb_Code_Lcom_galvorio_hms_ads_RequestOptions_;
		}

		/// <summary>
		/// Entry point Java calls: it resolves this and the argument to managed peers without
		/// taking ownership of the JNI references, then dispatches through the virtual Code so a
		/// subclass override runs.
		/// </summary>
		static void n_Code_Lcom_galvorio_hms_ads_RequestOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Hms.Ads.RequestOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.RequestOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's Code(RequestOptions); the lookup string is "name.signature" and must
		/// match the Register signature exactly or no method is found.
		/// </summary>
		[Register ("Code", "(Lcom/galvorio/hms/ads/RequestOptions;)V", "GetCode_Lcom_galvorio_hms_ads_RequestOptions_Handler")]
		public virtual unsafe void Code (global::Com.Galvorio.Hms.Ads.RequestOptions p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.(Lcom/galvorio/hms/ads/RequestOptions;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same lazily built delegate cache as above, for the Location overload of Code.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_openalliance_ad_beans_metadata_Location_;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_openalliance_ad_beans_metadata_Location_Handler ()
		{
			if (cb_Code_Lcom_galvorio_openalliance_ad_beans_metadata_Location_ == null)
				cb_Code_Lcom_galvorio_openalliance_ad_beans_metadata_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_openalliance_ad_beans_metadata_Location_);
			return cb_Code_Lcom_galvorio_openalliance_ad_beans_metadata_Location_;
		}

		/// <summary>
		/// Java picks this callback by the Location signature; the C# overload is then chosen by
		/// the managed parameter type.
		/// </summary>
		static void n_Code_Lcom_galvorio_openalliance_ad_beans_metadata_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Openalliance.AD.Beans.Metadata.Location p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Beans.Metadata.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as Code(RequestOptions), told apart on the Java side only by its
		/// parameter signature.
		/// </summary>
		[Register ("Code", "(Lcom/galvorio/openalliance/ad/beans/metadata/Location;)V", "GetCode_Lcom_galvorio_openalliance_ad_beans_metadata_Location_Handler")]
		public virtual unsafe void Code (global::Com.Galvorio.Openalliance.AD.Beans.Metadata.Location p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.(Lcom/galvorio/openalliance/ad/beans/metadata/Location;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for Code taking a boxed java.lang.Integer, not a primitive int.
		/// </summary>
		static Delegate cb_Code_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetCode_Ljava_lang_Integer_Handler ()
		{
			if (cb_Code_Ljava_lang_Integer_ == null)
				cb_Code_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Ljava_lang_Integer_);
			return cb_Code_Ljava_lang_Integer_;
		}

		static void n_Code_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument stays a Java Integer object, so Java can pass null here.
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Java Integer rather than int, so passing null reaches Java as a null Integer.
		/// </summary>
		[Register ("Code", "(Ljava/lang/Integer;)V", "GetCode_Ljava_lang_Integer_Handler")]
		public virtual unsafe void Code (global::Java.Lang.Integer p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.(Ljava/lang/Integer;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument Code(String, int, List).
		/// </summary>
		static Delegate cb_Code_Ljava_lang_String_ILjava_util_List_;
#pragma warning disable 0169
		static Delegate GetCode_Ljava_lang_String_ILjava_util_List_Handler ()
		{
			if (cb_Code_Ljava_lang_String_ILjava_util_List_ == null)
				cb_Code_Ljava_lang_String_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_Code_Ljava_lang_String_ILjava_util_List_);
			return cb_Code_Ljava_lang_String_ILjava_util_List_;
		}

		static void n_Code_Ljava_lang_String_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string, and wraps the list handle as an
			// IList<string>; the int needs no conversion.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the Java-object overloads, the string and list have no existing Java handle, so
		/// new local references are made for them and must be freed.
		/// </summary>
		[Register ("Code", "(Ljava/lang/String;ILjava/util/List;)V", "GetCode_Ljava_lang_String_ILjava_util_List_Handler")]
		public virtual unsafe void Code (string p0, int p1, global::System.Collections.Generic.IList<string> p2)
		{
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes by value, with no reference to create or delete.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.(Ljava/lang/String;ILjava/util/List;)V", this, __args);
			} finally {
				// Both local references are deleted even when the Java call throws, so repeated
				// calls do not fill the current JNI frame's local reference table.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Only p2 is kept alive; p0 was already copied into native_p0.
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_Code_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetCode_Ljava_util_List_Handler ()
		{
			if (cb_Code_Ljava_util_List_ == null)
				cb_Code_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Ljava_util_List_);
			return cb_Code_Ljava_util_List_;
		}

		static void n_Code_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		[Register ("Code", "(Ljava/util/List;)V", "GetCode_Ljava_util_List_Handler")]
		public virtual unsafe void Code (global::System.Collections.Generic.IList<string> p0)
		{
			// ToLocalJniHandle yields a Java list reference that this method owns and frees in
			// finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.(Ljava/util/List;)V", this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java method I, which takes a Java Integer.
		/// </summary>
		static Delegate cb_I_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetI_Ljava_lang_Integer_Handler ()
		{
			if (cb_I_Ljava_lang_Integer_ == null)
				cb_I_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_I_Ljava_lang_Integer_);
			return cb_I_Ljava_lang_Integer_;
		}

		static void n_I_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.I (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as Code(Integer), aimed at the Java method I.
		/// </summary>
		[Register ("I", "(Ljava/lang/Integer;)V", "GetI_Ljava_lang_Integer_Handler")]
		public virtual unsafe void I (global::Java.Lang.Integer p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("I.(Ljava/lang/Integer;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the Java method V, which takes a Java Integer.
		/// </summary>
		static Delegate cb_V_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetV_Ljava_lang_Integer_Handler ()
		{
			if (cb_V_Ljava_lang_Integer_ == null)
				cb_V_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_V_Ljava_lang_Integer_);
			return cb_V_Ljava_lang_Integer_;
		}

		static void n_V_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.V (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding pattern as Code(Integer), aimed at the Java method V.
		/// </summary>
		[Register ("V", "(Ljava/lang/Integer;)V", "GetV_Ljava_lang_Integer_Handler")]
		public virtual unsafe void V (global::Java.Lang.Integer p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("V.(Ljava/lang/Integer;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_Z;
#pragma warning disable 0169
		static Delegate GetZHandler ()
		{
			if (cb_Z == null)
				cb_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Z);
			return cb_Z;
		}

		/// <summary>
		/// The override's bool goes straight back to Java as its boolean result.
		/// </summary>
		static bool n_Z (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Ht __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Ht> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Z ();
		}
#pragma warning restore 0169

		[Register ("Z", "()Z", "GetZHandler")]
		public virtual unsafe bool Z ()
		{
			// No arguments, so null is passed in place of an argument array.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Z.()Z", this, null);
		}

		/// <summary>
		/// Gives the runtime this class's own member table, so calls resolve against ht rather than
		/// the base class Ga.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global handle of the Java class ht, exposed to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This property and ThresholdType report the Java class and managed type this binding was
		/// declared for, as distinct from a subclass instance's runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference.
		/// </summary>
		protected Ht (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
