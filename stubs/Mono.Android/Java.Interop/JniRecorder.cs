// Stands in for the JNI layer of Java.Interop / Mono.Android: there is no Java VM here, so every
// JNI call the bindings make is recorded (class, member, signature, arguments) and answered with
// a default value.
using System;
using System.Collections.Generic;
using System.Text;

namespace Java.Interop {

	/// <summary>One JNI call: the JNI function used, the Java class, member and signature, the arguments.</summary>
	public sealed partial class JniCall {
		public string Function { get; }
		public string ClassName { get; }
		public string MemberName { get; }
		public string Signature { get; }
		public IReadOnlyList<object> Arguments { get; }

		public JniCall (string function, string className, string memberName, string signature, object[] arguments)
		{
			Function = function;
			ClassName = className;
			MemberName = memberName;
			Signature = signature;
			Arguments = arguments ?? Array.Empty<object> ();
		}

		public override string ToString ()
		{
			var sb = new StringBuilder (Function).Append (' ');
			if (ClassName != null)
				sb.Append (ClassName);
			if (MemberName != null)
				sb.Append ('.').Append (MemberName);
			if (Signature != null)
				sb.Append (Signature);
			if (Arguments.Count > 0)
				sb.Append (' ').Append (Format (Arguments));
			return sb.ToString ();
		}

		static string Format (object value)
		{
			if (value == null)
				return "null";
			if (value is string s)
				return "\"" + s + "\"";
			if (value is System.Collections.IEnumerable items) {
				var parts = new List<string> ();
				foreach (var item in items)
					parts.Add (Format (item));
				return "[" + string.Join (", ", parts) + "]";
			}
			return value.ToString ();
		}
	}

	/// <summary>What the bindings asked Java for, in call order.</summary>
	public static partial class JniRecorder {
		static readonly List<JniCall> calls = new List<JniCall> ();
		const int MaxCalls = 10000;

		/// <summary>Raised for each call as it is recorded.</summary>
		public static event Action<JniCall> Called;

		public static IReadOnlyList<JniCall> Calls {
			get { lock (calls) return calls.ToArray (); }
		}

		public static void Clear ()
		{
			lock (calls) calls.Clear ();
		}

		internal static void Record (string function, string className, string memberName, string signature, object[] arguments = null)
		{
			var call = new JniCall (function, className, memberName, signature, arguments);
			lock (calls) {
				if (calls.Count == MaxCalls)
					calls.RemoveRange (0, MaxCalls / 2);
				calls.Add (call);
			}
			Called?.Invoke (call);
		}

		/// <summary>Splits "name.(sig)R" as the bindings encode members.</summary>
		internal static void Split (string encodedMember, out string name, out string signature)
		{
			int i = encodedMember.IndexOf (".(", StringComparison.Ordinal);
			if (i < 0)
				i = encodedMember.IndexOf ('.');
			name = i < 0 ? encodedMember : encodedMember.Substring (0, i);
			signature = i < 0 ? null : encodedMember.Substring (i + 1);
		}

		/// <summary>The parameter kinds of a JNI method signature, one char each ('L' for any reference).</summary>
		internal static List<char> ParameterKinds (string signature)
		{
			var kinds = new List<char> ();
			if (signature == null || signature.Length == 0 || signature [0] != '(')
				return kinds;
			for (int i = 1; i < signature.Length && signature [i] != ')'; i++) {
				char c = signature [i];
				if (c == '[') {
					while (signature [i] == '[')
						i++;
					if (signature [i] == 'L')
						i = signature.IndexOf (';', i);
					kinds.Add ('L');
				} else if (c == 'L') {
					i = signature.IndexOf (';', i);
					kinds.Add ('L');
				} else
					kinds.Add (c);
			}
			return kinds;
		}

		internal static unsafe object[] Arguments (string signature, JniArgumentValue* args)
		{
			var kinds = ParameterKinds (signature);
			if (args == null || kinds.Count == 0)
				return Array.Empty<object> ();
			var result = new object [kinds.Count];
			for (int i = 0; i < kinds.Count; i++)
				result [i] = args [i].Decode (kinds [i]);
			return result;
		}

		internal static unsafe object[] Arguments (string signature, Android.Runtime.JValue* args)
		{
			var kinds = ParameterKinds (signature);
			if (args == null || kinds.Count == 0)
				return Array.Empty<object> ();
			var result = new object [kinds.Count];
			for (int i = 0; i < kinds.Count; i++)
				result [i] = ((JniArgumentValue*) args) [i].Decode (kinds [i]);
			return result;
		}
	}
}
