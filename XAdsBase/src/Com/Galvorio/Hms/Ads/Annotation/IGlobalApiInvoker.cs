/*
 * Wraps a Java object that implements GlobalApi so C# can call its annotationType, equals,
 * hashCode and toString through JNI. The static n_ callbacks let Java reach a managed
 * implementation of those same methods. Each outgoing call resolves its method ID lazily against
 * class_ref, the object's runtime class. It then converts arguments and results between JNI
 * handles and managed values. The constructor validates the handle, and Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads.Annotation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.annotation']/interface[@name='GlobalApi']"
	[Register ("com/galvorio/hms/ads/annotation/GlobalApi", DoNotGenerateAcw=true)]
	internal class IGlobalApiInvoker : Java.Lang.Object, IGlobalApi {
		IntPtr class_ref;
		
		/// <summary>
		/// Handle of the GlobalApi interface class itself, used by Validate; class_ref instead
		/// holds the concrete class of each wrapped object.
		/// </summary>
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

		/// <summary>
		/// Returns the managed peer for the handle; transfer says whether the reference passes to
		/// the wrapper.
		/// </summary>
		public static IGlobalApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGlobalApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.annotation.GlobalApi"));
			return handle;
		}

		/// <summary>
		/// Only the class reference is owned here; the object handle itself is left to
		/// base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate checks the handle, the base constructor takes it per transfer,
		/// and only then can Handle be used to read the class.
		/// </summary>
		public IGlobalApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Invoked from Java; the Class result goes back as a new local reference owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The returned local reference is given to the Class wrapper, which frees it.
			return global::Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}
		
		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_obj, meaning Java null, becomes a null p0.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed as IntPtr.Zero, which Java receives as null; otherwise the
			// wrapper's handle is passed.
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}
		
		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// The int goes back to Java directly; no handle conversion is needed.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Asks the Java object for its hash code rather than computing one in .NET.
		/// </summary>
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}
		
		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Annotation.IGlobalApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed result and returns it to the caller
			// as a local reference.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString converts the Java string to a .NET string and, through TransferLocalRef,
			// frees the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Static, so every instance shares one lookup of the GlobalApi class by its JNI name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/annotation/GlobalApi", typeof (IGlobalApiInvoker));
	}

}
