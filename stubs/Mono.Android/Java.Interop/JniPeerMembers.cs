// Stands in for Java.Interop's peer members (JniPeerMembers, JniType, JniObjectReference,
// JniArgumentValue): each Invoke* and create call is recorded in JniRecorder and answers a default
// value, as there is no Java VM here. A created instance gets a fresh handle so its peer can be found.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop {

	public enum JniObjectReferenceType {
		Invalid = 0,
		Local = 1,
		Global = 2,
		WeakGlobal = 3,
	}

	public partial struct JniObjectReference {
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}
	}

	/// <summary>One JNI argument (a jvalue union), as the bindings stack-allocate them.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] sbyte b;
		[FieldOffset (0)] char c;
		[FieldOffset (0)] short s;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (sbyte value) { this = default; b = value; }
		public JniArgumentValue (char value) { this = default; c = value; }
		public JniArgumentValue (short value) { this = default; s = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (JniObjectReference value) { this = default; l = value.Handle; }

		/// <summary>The value read as the JNI kind given ('Z', 'I', 'L', ...); a reference resolves to what it stands for.</summary>
		internal object Decode (char kind)
		{
			switch (kind) {
			case 'Z': return z;
			case 'B': return b;
			case 'C': return c;
			case 'S': return s;
			case 'I': return i;
			case 'J': return j;
			case 'F': return f;
			case 'D': return d;
			default: return JniHandles.Describe (l);
			}
		}
	}

	public partial interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>A Java class, known by its JNI name.</summary>
	public sealed partial class JniType {
		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		internal JniType (string name)
		{
			Name = name;
			// Any name gets a class handle here; Java.Interop's JniType looks the class up in the
			// VM and throws when it is not found.
			PeerReference = new JniObjectReference (JniHandles.ClassHandle (name), JniObjectReferenceType.Global);
		}
	}

	public partial class JniPeerMembers {
		JniType jniPeerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => jniPeerType ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		unsafe JniObjectReference Record (string function, string encodedMember, JniArgumentValue* parameters)
		{
			JniRecorder.Split (encodedMember, out var name, out var signature);
			JniRecorder.Record (function, JniPeerTypeName, name, signature, JniRecorder.Arguments (signature, parameters));
			// Every recorded invoke answers an invalid reference, so the object-returning calls
			// always give null, and the Boolean and Int32 ones answer false and 0; Java.Interop
			// returns the Java method's result.
			return default;
		}

		public sealed partial class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

			/// <summary>Creates the Java instance: recorded, and answered with a fresh handle for the new peer.</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				JniRecorder.Record ("StartCreateInstance", members.JniPeerTypeName, "<init>", constructorSignature, JniRecorder.Arguments (constructorSignature, parameters));
				return new JniObjectReference (JniHandles.NewInstance (members.JniPeerTypeName), JniObjectReferenceType.Local);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				JniRecorder.Record ("FinishCreateInstance", members.JniPeerTypeName, "<init>", constructorSignature, JniRecorder.Arguments (constructorSignature, parameters));
			}

			/// <summary>
			/// self is ignored by every instance invoke, so the record names the class and member
			/// but not the instance the method ran on.
			/// </summary>
			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> members.Record (nameof (InvokeVirtualVoidMethod), encodedMember, parameters);

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Record (nameof (InvokeVirtualBooleanMethod), encodedMember, parameters);
				return false;
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> members.Record (nameof (InvokeVirtualObjectMethod), encodedMember, parameters);

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> members.Record (nameof (InvokeAbstractObjectMethod), encodedMember, parameters);

			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Record (nameof (InvokeAbstractInt32Method), encodedMember, parameters);
				return 0;
			}
		}

		public sealed partial class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) => this.members = members;

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
				=> members.Record (nameof (InvokeObjectMethod), encodedMember, parameters);

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				members.Record (nameof (InvokeBooleanMethod), encodedMember, parameters);
				return false;
			}
		}

		public sealed partial class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members) => this.members = members;

			public unsafe JniObjectReference GetObjectValue (string encodedMember)
				=> members.Record (nameof (GetObjectValue), encodedMember, null);
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed partial class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) => TypeParameters = typeParameters;
		public string [] TypeParameters { get; }
	}

	/// <summary>The package-to-type maps the bindings register; looked up by Java name.</summary>
	public static partial class TypeManager {
		/// <summary>
		/// Does nothing, so no package lookup is kept; Mono.Android stores these for finding
		/// managed types by Java name.
		/// </summary>
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
		}

		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int i = m.IndexOf (':');
				if (i > 0 && string.CompareOrdinal (m, 0, javaType, 0, Math.Max (i, javaType.Length)) == 0)
					return m.Substring (i + 1);
			}
			return null;
		}
	}
}
