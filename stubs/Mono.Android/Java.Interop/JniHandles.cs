// Stands in for the JVM's reference tables: a handle here is a number that stands for a Java class,
// a created instance (and its managed peer), a string or a list handed to Java, or a method ID.
using System;
using System.Collections.Generic;

namespace Java.Interop {

	internal static partial class JniHandles {
		sealed class ClassRef { public string Name; public override string ToString () => Name; }
		internal sealed class MethodId { public string ClassName, Name, Signature; }
		sealed class Instance { public string ClassName; public WeakReference<Java.Lang.Object> Peer; }

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> table = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> methods = new Dictionary<string, IntPtr> ();
		static long next = 0x1000;

		static IntPtr Add (object value)
		{
			lock (gate) {
				var h = new IntPtr (next += 8);
				table [h] = value;
				return h;
			}
		}

		static object Get (IntPtr handle)
		{
			lock (gate)
				return handle != IntPtr.Zero && table.TryGetValue (handle, out var v) ? v : null;
		}

		internal static IntPtr ClassHandle (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var h))
					classes [name] = h = Add (new ClassRef { Name = name });
				return h;
			}
		}

		internal static string ClassName (IntPtr handle) => (Get (handle) as ClassRef)?.Name;

		internal static IntPtr MethodHandle (string className, string name, string signature)
		{
			string key = className + "." + name + signature;
			lock (gate) {
				if (!methods.TryGetValue (key, out var h))
					methods [key] = h = Add (new MethodId { ClassName = className, Name = name, Signature = signature });
				return h;
			}
		}

		internal static MethodId Method (IntPtr handle) => Get (handle) as MethodId;

		internal static IntPtr NewInstance (string className) => Add (new Instance { ClassName = className });

		internal static IntPtr NewValue (object value) => value == null ? IntPtr.Zero : Add (value);

		internal static object Value (IntPtr handle)
		{
			var v = Get (handle);
			return v is Instance || v is ClassRef || v is MethodId ? null : v;
		}

		/// <summary>Binds a peer to its instance handle (a handle not made here becomes an instance of the peer's class).</summary>
		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!(Get (handle) is Instance inst))
					table [handle] = inst = new Instance ();
				inst.ClassName ??= peer.JniPeerMembers?.JniPeerTypeName;
				inst.Peer = new WeakReference<Java.Lang.Object> (peer);
			}
		}

		/// <summary>A disposed peer lets go of its handle.</summary>
		internal static void Unbind (IntPtr handle, Java.Lang.Object peer)
		{
			lock (gate) {
				if (Peer (handle) == peer)
					table.Remove (handle);
			}
		}

		internal static Java.Lang.Object Peer (IntPtr handle)
			=> Get (handle) is Instance inst && inst.Peer != null && inst.Peer.TryGetTarget (out var p) ? p : null;

		internal static string InstanceClass (IntPtr handle) => (Get (handle) as Instance)?.ClassName;

		/// <summary>Drops a string or list handed to Java; instances and classes stay.</summary>
		internal static void Delete (IntPtr handle)
		{
			lock (gate) {
				if (table.TryGetValue (handle, out var v) && !(v is Instance || v is ClassRef || v is MethodId))
					table.Remove (handle);
			}
		}

		/// <summary>What a handle stands for, as recorded: null, the peer, the string or list, else the handle.</summary>
		internal static object Describe (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			var v = Get (handle);
			if (v is Instance inst)
				return (object) Peer (handle) ?? inst.ClassName ?? (object) handle;
			return v ?? handle;
		}
	}
}
