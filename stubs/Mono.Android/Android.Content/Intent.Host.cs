// Stands in for Android's Intent (Mono.Android, Android.Content): what to start or deliver (a
// component type or an action) and its extras.
using System;
using Android.OS;

namespace Android.Content {

	public partial class Intent : Java.Lang.Object {
		public Intent () { }

		public Intent (string action) => Action = action;

		public Intent (Context packageContext, Type type) => ComponentType = type;

		/// <summary>The managed type of the activity, service or receiver the intent names.</summary>
		public Type ComponentType { get; set; }

		public string Action { get; set; }

		public ActivityFlags Flags { get; set; }

		public Bundle Extras { get; } = new Bundle ();

		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }

		public Intent PutExtra (string name, string value) { Extras.Put (name, value); return this; }

		public Intent PutExtra (string name, int value) { Extras.Put (name, value); return this; }

		public Intent PutExtra (string name, long value) { Extras.Put (name, value); return this; }

		public Intent PutExtra (string name, bool value) { Extras.Put (name, value); return this; }

		public Intent PutExtra (string name, Java.Lang.Object value) { Extras.Put (name, value); return this; }

		public string GetStringExtra (string name) => Extras.GetString (name);

		public override string ToString () => "Intent { " + (Action ?? ComponentType?.Name) + " }";
	}
}
