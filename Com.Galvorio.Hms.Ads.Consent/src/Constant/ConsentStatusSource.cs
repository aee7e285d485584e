/*
 * Wraps a Java enum with the constants App, Sdk and Unknow as a managed peer that reaches Java
 * through JNI. Every lookup goes through the shared _members table, which is bound to the Java
 * class name and resolves the three static fields, the instance method getValue, and the static
 * methods forValue, valueOf and values. Each constant read and each static call crosses into Java,
 * then wraps the returned local reference and takes ownership of it. Unlike the other enum
 * wrappers in this namespace, Value returns a boxed Java Integer, not an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Consent.Constant {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/consent/constant/ConsentStatusSource", DoNotGenerateAcw=true)]
	public sealed partial class ConsentStatusSource : global::Java.Lang.Enum {
		
		/// <summary>
		/// Each read fetches the Java static field again. The key is the field name followed by its
		/// JNI type descriptor, and it must match the Java declaration exactly, so cache the result
		/// in a local if you read it in a loop.
		/// </summary>
		[global::Android.Runtime.Register ("APP")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource App {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource> (_members.StaticFields.GetObjectValue ("APP.Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("SDK")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource Sdk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource> (_members.StaticFields.GetObjectValue ("SDK.Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// The Register name and the field key both use UNKNOW and tie this property to Java; only
		/// the C# property name could change without touching the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOW")]
		public static global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource Unknow {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource> (_members.StaticFields.GetObjectValue ("UNKNOW.Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Created once for the type and bound to the Java class name. All field and method lookups
		/// in this class go through it, so that name must equal the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/consent/constant/ConsentStatusSource", typeof (ConsentStatusSource));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object this type's JNI class
		/// and its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference, and transfer
		/// states whether the wrapper takes over the handle. Because it is internal, user code gets
		/// instances only from the static members.
		/// </summary>
		internal ConsentStatusSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Java.Lang.Integer Value {
			// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.ConsentStatusSource']/method[@name='getValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Integer;", "")]
			get {
				// The result is a Java Integer, so a caller that needs an int must call IntValue()
				// on it. The returned local reference is handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.ConsentStatusSource']/method[@name='forValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("forValue", "(I)Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource ForValue (int p0)
		{
			const string __id = "forValue.(I)Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;";
			// A single stack-allocated argument slot carries the int to the Java static forValue.
			// Java decides which constant, if any, it returns for that number.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.ConsentStatusSource']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;";
			// A Java string is made from the name and deleted in the finally block, so the local
			// reference is freed even if valueOf throws. The name must be a Java constant name
			// such as "APP", not the C# property name "App". A Java enum's valueOf rejects unknown
			// names with IllegalArgumentException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="//class[@managed-name='com.galvorio.hms.ads.consent.constant.ConsentStatusSource']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;", "")]
		public static unsafe global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource[] Values ()
		{
			const string __id = "values.()[Lcom/galvorio/hms/ads/consent/constant/ConsentStatusSource;";
			// Java's values() returns a new array holding every constant. GetArray turns it into a
			// managed array of wrappers and takes ownership of the array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatusSource));
		}

	}
}
