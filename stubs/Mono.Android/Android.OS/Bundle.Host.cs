// Stands in for Android's Bundle (Mono.Android, Android.OS): a key/value map of extras, results
// and saved state.
using System.Collections.Generic;

namespace Android.OS {
	public sealed partial class Bundle : Java.Lang.Object {
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		/// <summary>
		/// Mono.Android's Bundle() creates a Java Bundle through JNI; this one makes no JNI call
		/// and keeps its values only in the managed dictionary.
		/// </summary>
		public Bundle () { }

		public void PutString (string key, string value) => values [key] = value;

		public void PutStringArrayList (string key, IList<string> value) => values [key] = value;

		internal void Put (string key, object value) => values [key] = value;

		public string GetString (string key) => values.TryGetValue (key, out var v) ? v as string : null;

		public IList<string> GetStringArrayList (string key) => values.TryGetValue (key, out var v) ? v as IList<string> : null;

		public object Get (string key) => values.TryGetValue (key, out var v) ? v : null;

		public bool ContainsKey (string key) => values.ContainsKey (key);
	}

	public partial interface IBinder : Android.Runtime.IJavaObject { }
}
