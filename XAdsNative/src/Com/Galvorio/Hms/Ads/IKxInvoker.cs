/*
 * Lets managed code call the method Code(Integer) of a Java object that implements
 * com/galvorio/hms/ads/kx, and lets Java reach a managed IKx's Code through a native callback. The
 * constructor first checks that the handle is a kx instance, then keeps a global reference to the
 * object's own class. Code looks up its method ID in that class on first use. Dispose frees the
 * class reference. GetCode_Ljava_lang_Integer_Handler wraps n_Code_Ljava_lang_Integer_ in a
 * delegate once; that method finds the managed IKx behind the Java this and passes the Integer on.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads
{
	/// <summary>
	/// Managed wrapper for a Java object that implements com/galvorio/hms/ads/kx. DoNotGenerateAcw
	/// means no Java-side class is made for this type, so it only ever wraps existing Java
	/// instances.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/kx", DoNotGenerateAcw=true)]
	internal class IKxInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Ads.IKx {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/kx", typeof (IKxInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Galvorio.Hms.Ads.IKx GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IKx> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The test is against the kx interface class, so any Java object implementing kx
			// passes. Any other handle throws InvalidCastException before the base constructor
			// takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.kx"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after the delete, so a second Dispose finds IntPtr.Zero and deletes nothing
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKxInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// This is the object's concrete class, not the interface. The local reference lasts
			// only for the current JNI frame, so a global one is made before the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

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
			global::Com.Galvorio.Hms.Ads.IKx __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IKx> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is null when Java passes null.
			global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		IntPtr id_Code_Ljava_lang_Integer_;
		public unsafe void Code (global::Java.Lang.Integer p0)
		{
			// The ID is cached per instance. The name and signature must match the Java method
			// exactly, or the lookup fails.
			if (id_Code_Ljava_lang_Integer_ == IntPtr.Zero)
				id_Code_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "Code", "(Ljava/lang/Integer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Ljava_lang_Integer_, __args);
		}

	}
}
