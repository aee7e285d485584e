/*
 * Lets managed code call a Java object that implements the ku interface when no C# class
 * implements it directly. The constructor checks that the object is a ku, then keeps a global
 * reference to its concrete Java class. Both Code methods look up their method IDs on that class
 * the first time they run and cache them per instance. Dispose releases the class reference before
 * the base releases the object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads
{
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ku", DoNotGenerateAcw=true)]
	internal class IKuInvoker : global::Java.Lang.Object, global::Com.Galvorio.Hms.Ads.IKu, global::Com.Galvorio.Hms.Ads.IGc {
		/// <summary>
		/// Used for the interface instance check and JniPeerMembers; method calls resolve through
		/// class_ref instead.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/ku", typeof (IKuInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this invoker and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Galvorio.Hms.Ads.IKu GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IKu> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the ku interface class; an object that does not implement it throws
			// InvalidCastException naming its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.ku"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deleting, so a second Dispose does not free the same global reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IKuInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then deleted, so class_ref
			// stays valid after this JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_Code_I;
#pragma warning disable 0169
		static Delegate GetCode_IHandler ()
		{
			if (cb_Code_I == null)
				cb_Code_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Code_I);
			return cb_Code_I;
		}

		static void n_Code_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Resolves whichever managed IKu the runtime maps to this handle and calls its Code.
			global::Com.Galvorio.Hms.Ads.IKu __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IKu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		IntPtr id_Code_I;
		public unsafe void Code (int p0)
		{
			// The method ID is cached per instance because it is resolved on this object's own
			// class, not on the interface.
			if (id_Code_I == IntPtr.Zero)
				id_Code_I = JNIEnv.GetMethodID (class_ref, "Code", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_I, __args);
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
			global::Com.Galvorio.Hms.Ads.IKu __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IKu> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		IntPtr id_Code_Ljava_util_List_;
		public unsafe void Code (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_Code_Ljava_util_List_ == IntPtr.Zero)
				id_Code_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "Code", "(Ljava/util/List;)V");
			// Converts p0 into a new Java list whose local reference is deleted once the call
			// returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_Code_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
