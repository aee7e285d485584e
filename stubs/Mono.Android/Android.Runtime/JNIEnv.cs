// Stands in for Mono.Android's JNIEnv: there is no Java VM here, so each call is recorded in
// Java.Interop.JniRecorder (class, member, JNI signature, arguments) and answers a default value
// (a null handle, 0, false, a null string). Strings and lists handed to Java keep their value
// behind their handle, so they read back and show in the record.
using System;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime {

	/// <summary>One JNI argument (a jvalue union); same layout as JniArgumentValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) { this = default; z = value; }
		public JValue (int value) { this = default; i = value; }
		public JValue (long value) { this = default; j = value; }
		public JValue (float value) { this = default; f = value; }
		public JValue (double value) { this = default; d = value; }
		public JValue (IntPtr value) { this = default; l = value; }
		public JValue (IJavaObject value) { this = default; l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static partial class JNIEnv {

		static void Record (string function, IntPtr instance, IntPtr methodId, object[] arguments)
		{
			var m = JniHandles.Method (methodId);
			JniRecorder.Record (function, m?.ClassName ?? JniHandles.InstanceClass (instance), m?.Name, m?.Signature, arguments);
		}

		static unsafe void RecordCall (string function, IntPtr instance, IntPtr methodId, JValue* args)
			=> Record (function, instance, methodId, JniRecorder.Arguments (JniHandles.Method (methodId)?.Signature, args));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			string cls = JniHandles.ClassName (kls) ?? JniHandles.InstanceClass (kls);
			JniRecorder.Record (nameof (GetMethodID), cls, name, signature);
			return JniHandles.MethodHandle (cls, name, signature);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
			=> RecordCall (nameof (CallVoidMethod), jobject, jmethod, parms);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod)
			=> RecordCall (nameof (CallVoidMethod), jobject, jmethod, null);

		/// <summary>
		/// Like the other Call*Method stubs, this only records the call and answers a default
		/// (false, 0 or a null handle), where JNI would run the Java method and return its result.
		/// </summary>
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			RecordCall (nameof (CallBooleanMethod), jobject, jmethod, parms);
			return false;
		}

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, null);

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod)
		{
			RecordCall (nameof (CallIntMethod), jobject, jmethod, null);
			return 0;
		}

		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod)
		{
			RecordCall (nameof (CallLongMethod), jobject, jmethod, null);
			return 0;
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
		{
			RecordCall (nameof (CallObjectMethod), jobject, jmethod, null);
			return IntPtr.Zero;
		}

		/// <summary>Creates an instance of a Java class (an implementor's ACW): recorded, and answered with a fresh handle.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue[] constructorParameters)
		{
			JniRecorder.Record (nameof (StartCreateInstance), jniClassName, "<init>", constructorSignature, Values (constructorSignature, constructorParameters));
			return JniHandles.NewInstance (jniClassName);
		}

		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue[] constructorParameters)
			=> JniRecorder.Record (nameof (FinishCreateInstance), JniHandles.InstanceClass (instance), "<init>", constructorSignature, Values (constructorSignature, constructorParameters));

		static unsafe object[] Values (string signature, JValue[] values)
		{
			if (values == null || values.Length == 0)
				return Array.Empty<object> ();
			fixed (JValue* p = values)
				return JniRecorder.Arguments (signature, p);
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			string cls = JniHandles.InstanceClass (jobject);
			JniRecorder.Record (nameof (GetObjectClass), cls, null, null);
			return cls == null ? IntPtr.Zero : JniHandles.ClassHandle (cls);
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			JniRecorder.Record (nameof (IsInstanceOf), JniHandles.ClassName (clazz), null, null, new [] { JniHandles.Describe (obj) });
			// Always false, unlike JNI's IsInstanceOf, which tests the object against the class.
			return false;
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			JniRecorder.Record (nameof (GetClassNameFromInstance), JniHandles.InstanceClass (jobject), null, null);
			return JniHandles.InstanceClass (jobject)?.Replace ('/', '.');
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			JniRecorder.Record (nameof (NewGlobalRef), null, null, null, new [] { JniHandles.Describe (jobject) });
			// Returns the same handle it was given, where JNI's NewGlobalRef makes a new reference
			// with its own handle.
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			JniRecorder.Record (nameof (DeleteGlobalRef), null, null, null, new [] { JniHandles.Describe (jobject) });
			JniHandles.Delete (jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			JniRecorder.Record (nameof (DeleteLocalRef), null, null, null, new [] { JniHandles.Describe (jobject) });
			JniHandles.Delete (jobject);
		}

		public static IntPtr NewString (string text)
		{
			JniRecorder.Record (nameof (NewString), "java/lang/String", null, null, new object [] { text });
			return JniHandles.NewValue (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			JniRecorder.Record (nameof (GetString), "java/lang/String", null, null, new [] { JniHandles.Describe (value) });
			var text = JniHandles.Value (value) as string;
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				JniHandles.Delete (value);
			return text;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			JniRecorder.Record (nameof (ToLocalJniHandle), null, null, null, new object [] { value });
			// Gives the peer's own handle, not a new local reference as Mono.Android creates.
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			JniRecorder.Record (nameof (GetArray), null, null, null, new [] { JniHandles.Describe (array_ptr) });
			// The element type and ownership are ignored: whatever array is stored behind the
			// handle comes back as it is, where Mono.Android copies the Java array into a new
			// managed array of that type.
			return array_ptr == IntPtr.Zero ? null : JniHandles.Value (array_ptr) as Array;
		}
	}
}
