/*
 * Wraps the Java enum ConsentStatus so managed code can read its three constants, ask an instance
 * for its int value, and call the static forValue, valueOf and values lookups. Every member
 * reaches Java through the shared _members table, which resolves the class, field and method IDs
 * from the name-and-signature strings passed to it, so those strings must match the Java
 * declarations exactly. Each Java reference that comes back is handed to GetObject or GetArray
 * with TransferLocalRef, so the wrapper takes over that local reference and frees it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Consent.Constant {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ConsentStatus", DoNotGenerateAcw=true)]
	public sealed class ConsentStatus : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/consent/constant/ConsentStatus", typeof (ConsentStatus));

		[global::Android.Runtime.Register ("NON_PERSONALIZED")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus NonPersonalized {
			get {
				// The static field is read from Java on every access and never cached here. The id
				// string is the field name, a dot, and the field's JNI type descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (_members.StaticFields.GetObjectValue ("NON_PERSONALIZED.Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PERSONALIZED")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus Personalized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (_members.StaticFields.GetObjectValue ("PERSONALIZED.Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base member of the same name and exposes the JNI class handle that _members
		/// resolved for this enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type these bindings belong to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java constant, so no managed code builds a new
		/// enum value. transfer says whether the base takes over javaReference.
		/// </summary>
		internal ConsentStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ConsentStatus']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				
				// Calls Java getValue on this constant's own object and returns the int exactly as
				// Java gives it.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ConsentStatus']/method[@name='forValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("forValue", "(I)Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus ForValue (int p0)
		{
			const string __id = "forValue.(I)Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;";
			
			// The argument buffer has one slot and lives on the stack. The int is passed by value,
			// so no Java reference is made and nothing needs freeing afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ConsentStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;";
			// NewString creates a Java string local reference. The finally block deletes it even
			// when valueOf throws, which Java's enum valueOf does for a name that matches no
			// constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.consent.constant']/class[@name='ConsentStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus[] Values ()
		{
			const string __id = "values.()[Lcom/galvorio/hms/ads/consent/constant/ConsentStatus;";
			
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray converts the returned Java array into a ConsentStatus[] in the order Java's
			// values gives, which is declaration order, and releases the array's local reference.
			return (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus));
		}

	}
}
