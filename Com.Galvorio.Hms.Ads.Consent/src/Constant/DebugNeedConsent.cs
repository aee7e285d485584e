/*
 * Wraps a Java enum with three constants, DebugDisabled, mDebugNeedConsent and
 * DebugNotNeedConsent, as a managed JNI peer. A static _members table, bound to the Java class
 * name, resolves the constant fields, the int-returning getValue, and the static forValue, valueOf
 * and values. Every property read and method call crosses into Java and wraps the local reference
 * it gets back, so store a result in a local when you use it repeatedly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/DebugNeedConsent", DoNotGenerateAcw=true)]
	public sealed partial class DebugNeedConsent : global::Java.Lang.Enum {
		
		/// <summary>
		/// Reads the Java static field DEBUG_DISABLED on every access. The key joins the field name
		/// with its JNI type descriptor and must match the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG_DISABLED")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent DebugDisabled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent> (_members.StaticFields.GetObjectValue ("DEBUG_DISABLED.Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// mDebugNeedConsent maps the Java constant DEBUG_NEED_CONSENT. The Register name and the
		/// field key, not the property name, are what link it to Java.
		/// </summary>
		[global::Android.Runtime.Register ("DEBUG_NEED_CONSENT")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent mDebugNeedConsent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent> (_members.StaticFields.GetObjectValue ("DEBUG_NEED_CONSENT.Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("DEBUG_NOT_NEED_CONSENT")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent DebugNotNeedConsent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent> (_members.StaticFields.GetObjectValue ("DEBUG_NOT_NEED_CONSENT.Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type and keyed by the Java class path. All static and instance member
		/// lookups in this wrapper resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/consent/constant/DebugNeedConsent", typeof (DebugNeedConsent));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides give the base Java.Lang.Object this type's JNI class and its managed
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this constructor to wrap a Java reference under the given ownership
		/// mode. It is internal, so instances come only from the static members.
		/// </summary>
		internal DebugNeedConsent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.DebugNeedConsent']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// Returns a plain int from Java getValue, with no boxing, unlike
				// ConsentStatusSource.Value.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.DebugNeedConsent']/method[@name='forValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("forValue", "(I)Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent ForValue (int p0)
		{
			const string __id = "forValue.(I)Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;";
			// Passes the int in one stack-allocated argument to the Java static forValue. The
			// mapping from number to constant lives on the Java side.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.DebugNeedConsent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;";
			// The Java string made for the name is released in finally, so it is freed whether or
			// not the call throws. For example, ValueOf("DEBUG_DISABLED") yields DebugDisabled,
			// while "DebugDisabled" is not a Java constant name, so Java's valueOf throws
			// IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.DebugNeedConsent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent[] Values ()
		{
			const string __id = "values.()[Lcom/galvorio/hms/ads/consent/constant/DebugNeedConsent;";
			// Java values() returns a fresh array of all constants, which GetArray turns into
			// managed wrappers while taking over the array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Hms.Ads.Consent.Constant.DebugNeedConsent));
		}

	}
}
