// Stands in for the Java types the app head calls (Mono.Android: Java.Lang.Exception/Throwable,
// JavaSystem, Java.Util.Locale) and Android.Runtime's exception hook (AndroidEnvironment,
// GeneratedEnumAttribute).
using System;

namespace Java.Lang {
	public partial class Throwable : System.Exception {
		public Throwable () { }
		public Throwable (string message) : base (message) { }
	}

	public partial class Exception : Throwable {
		public Exception () { }
		public Exception (string message) : base (message) { }
	}

	public static partial class JavaSystem {
		public static long CurrentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
	}
}

namespace Java.Util {
	public sealed partial class Locale : Java.Lang.Object {
		readonly string tag;
		Locale (string tag) => this.tag = tag;

		/// <summary>The machine's culture, as the device's language.</summary>
		public static Locale Default => new Locale (System.Globalization.CultureInfo.CurrentCulture.Name == "" ? "en_US" : System.Globalization.CultureInfo.CurrentCulture.Name.Replace ('-', '_'));

		public string Language => tag.Split ('_') [0];

		public override string ToString () => tag;
	}
}

namespace Java.Util.Logging {
	internal static partial class NamespaceAnchor { }
}

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Field | AttributeTargets.Property)]
	public sealed partial class GeneratedEnumAttribute : Attribute { }

	public partial class RaiseThrowableEventArgs : EventArgs {
		public RaiseThrowableEventArgs (System.Exception e) => Exception = e;
		public System.Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public static partial class AndroidEnvironment {
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		/// <summary>An exception nothing caught on the main thread: the Android log's FATAL EXCEPTION.</summary>
		public static void RaiseUnhandled (System.Exception e)
		{
			var args = new RaiseThrowableEventArgs (e);
			UnhandledExceptionRaiser?.Invoke (null, args);
			// Handled is never checked, so the crash is recorded and logged even when a handler
			// sets it; in Xamarin.Android, a handler that sets Handled stops the app from being
			// terminated.
			Android.App.ActivityThread.Crashes.Add (e);
			Console.Error.WriteLine ("E/AndroidRuntime: FATAL EXCEPTION: main " + e);
		}
	}
}
