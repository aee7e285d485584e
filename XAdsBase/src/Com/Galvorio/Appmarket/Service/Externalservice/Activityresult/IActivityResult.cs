/*
 * Lets C# and Java exchange objects of the Java interface IActivityResult, whose one method
 * OnActivityCancel takes an int. C# calls on a Java-owned object go through
 * IActivityResultInvoker. The invoker checks the handle's type, caches method IDs and forwards
 * each call with JNIEnv. Java calls into a managed implementation arrive at the static n_ methods.
 * These are reached through delegates that the Get...Handler methods build once and keep. AsBinder
 * comes from Android.OS.IInterface and is bridged the same way.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Appmarket.Service.Externalservice.Activityresult {
	/// <summary>
	/// The third argument names the invoker type used to wrap a Java object of this interface that
	/// has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/appmarket/service/externalservice/activityresult/IActivityResult", "", "Com.Galvorio.Appmarket.Service.Externalservice.Activityresult.IActivityResultInvoker")]
	public interface IActivityResult : global::Android.OS.IInterface {


		[Register ("onActivityCancel", "(I)V", "GetOnActivityCancel_IHandler:Com.Galvorio.Appmarket.Service.Externalservice.Activityresult.IActivityResultInvoker, XAdsBase-13.4.29.301")]
		void OnActivityCancel (int p0);

	}

	[global::Android.Runtime.Register ("com/galvorio/appmarket/service/externalservice/activityresult/IActivityResult", DoNotGenerateAcw=true)]
	internal class IActivityResultInvoker : global::Java.Lang.Object, IActivityResult {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose; method IDs are resolved against it and ThresholdClass returns it.
		/// </summary>
		IntPtr class_ref;
		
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

		public static IActivityResult GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IActivityResult> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface is rejected with InvalidCastException before it is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.service.externalservice.activityresult.IActivityResult"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActivityResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_onActivityCancel_I;
#pragma warning disable 0169
		static Delegate GetOnActivityCancel_IHandler ()
		{
			// Built once and held in a static field so the delegate handed to native code stays
			// reachable.
			if (cb_onActivityCancel_I == null)
				cb_onActivityCancel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnActivityCancel_I);
			return cb_onActivityCancel_I;
		}

		static void n_OnActivityCancel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer: the reference belongs to the Java caller, so the wrapper must not
			// free it.
			global::Com.Galvorio.Appmarket.Service.Externalservice.Activityresult.IActivityResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Service.Externalservice.Activityresult.IActivityResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityCancel (p0);
		}
#pragma warning restore 0169

		IntPtr id_onActivityCancel_I;
		public unsafe void OnActivityCancel (int p0)
		{
			// The method ID is looked up on the first call and reused afterwards.
			if (id_onActivityCancel_I == IntPtr.Zero)
				id_onActivityCancel_I = JNIEnv.GetMethodID (class_ref, "onActivityCancel", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onActivityCancel_I, __args);
		}
		
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Service.Externalservice.Activityresult.IActivityResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Service.Externalservice.Activityresult.IActivityResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef hands the local reference returned by asBinder to the IBinder
			// wrapper, which frees it.
			return global::Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Maps the JNI type name to this invoker; java_class_ref and ThresholdType are both read
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/service/externalservice/activityresult/IActivityResult", typeof (IActivityResultInvoker));
	}
}
