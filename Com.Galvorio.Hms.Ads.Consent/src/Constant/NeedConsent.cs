/*
 * Wraps a Java enum with two constants, mNeedConsent and NotNeedConsent, as a managed JNI peer.
 * The static _members table is bound to the Java class name and serves the constant field reads,
 * the int getValue, and the static forValue, valueOf and values. Each access calls into Java and
 * wraps the returned local reference, taking ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/NeedConsent", DoNotGenerateAcw=true)]
	public sealed partial class NeedConsent : global::Java.Lang.Enum {
		
		/// <summary>
		/// mNeedConsent stands for the Java constant NEED_CONSENT. The field key, which is the name
		/// plus its JNI type descriptor, must match the Java declaration, and it is fetched again
		/// on every read.
		/// </summary>
		[global::Android.Runtime.Register ("NEED_CONSENT")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent mNeedConsent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent> (_members.StaticFields.GetObjectValue ("NEED_CONSENT.Lcom/galvorio/hms/ads/consent/constant/NeedConsent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("NOT_NEED_CONSENT")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent NotNeedConsent {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent> (_members.StaticFields.GetObjectValue ("NOT_NEED_CONSENT.Lcom/galvorio/hms/ads/consent/constant/NeedConsent;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once and tied to the Java class path, so every lookup in this wrapper depends on
		/// that path being correct.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/consent/constant/NeedConsent", typeof (NeedConsent));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's JNI class and its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference with the given handle
		/// ownership. It is internal, so only the static members hand out instances.
		/// </summary>
		internal NeedConsent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.NeedConsent']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()I", "")]
			get {
				// Calls Java getValue and returns its int directly.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.NeedConsent']/method[@name='forValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("forValue", "(I)Lcom/galvorio/hms/ads/consent/constant/NeedConsent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent ForValue (int p0)
		{
			const string __id = "forValue.(I)Lcom/galvorio/hms/ads/consent/constant/NeedConsent;";
			// Sends the int through one stack-allocated argument to the Java static forValue. What
			// comes back for a number is up to the Java side.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.NeedConsent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/NeedConsent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/NeedConsent;";
			// The Java string for the name is deleted in finally, even when valueOf throws. The
			// name must be a Java constant name: "NOT_NEED_CONSENT" returns NotNeedConsent, while
			// "NotNeedConsent" makes Java throw IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.NeedConsent']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/galvorio/hms/ads/consent/constant/NeedConsent;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent[] Values ()
		{
			const string __id = "values.()[Lcom/galvorio/hms/ads/consent/constant/NeedConsent;";
			// Converts the new array from Java values() into a managed array of NeedConsent
			// wrappers, taking ownership of the array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Hms.Ads.Consent.Constant.NeedConsent));
		}

	}
}
