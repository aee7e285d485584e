// Stands in for Mono.Android's Android.Runtime support types (RegisterAttribute, IJavaObject,
// JniHandleOwnership, XAPeerMembers, JNINativeWrapper, JavaList, JavaDictionary): the Android host
// is not on this machine.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {

	/// <summary>Names the Java type or member a managed one binds to (name, JNI signature, connector).</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 0x10,
	}

	public partial interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public partial class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	public static partial class JNINativeWrapper {
		/// <summary>Java calls managed code through this delegate; there is no exception bridge to add here.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	/// <summary>A java.util.List handed across JNI: here the handle stands for the managed list.</summary>
	public partial class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = JniHandles.Value (handle) as IList<T>;
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.Delete (handle);
			return list;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => JniHandles.NewValue (items);
	}

	/// <summary>A java.util.Map handed across JNI: here the handle stands for the managed dictionary.</summary>
	public partial class JavaDictionary<K, V> {
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => JniHandles.NewValue (dictionary);
	}
}
