// Stands in for Android's Log, TypedValue and DisplayMetrics (Mono.Android, Android.Util) and the
// app's Resources (Android.Content.Res), whose ids the app's Resource class names.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Util {

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

	public partial class DisplayMetrics : Java.Lang.Object {
		public float Density { get; set; } = 2f;
		public int WidthPixels { get; set; } = 720;
		public int HeightPixels { get; set; } = 1280;
	}

	public static partial class TypedValue {
		public static float ApplyDimension (ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			switch (unit) {
			case ComplexUnitType.Dip: return value * metrics.Density;
			case ComplexUnitType.Sp: return value * metrics.Density;
			case ComplexUnitType.Pt: return value * 320f / 72f;
			default: return value;
			}
		}
	}

	public static partial class Log {
		public static int Debug (string tag, string msg) { Console.Error.WriteLine ("D/" + tag + ": " + msg); return 0; }
		public static int Info (string tag, string msg) { Console.Error.WriteLine ("I/" + tag + ": " + msg); return 0; }
		public static int Error (string tag, string msg) { Console.Error.WriteLine ("E/" + tag + ": " + msg); return 0; }
	}
}

namespace Android.Content.Res {
	using Android.App;

	public partial class Resources : Java.Lang.Object {
		internal static readonly Resources System = new Resources ();

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();

		/// <summary>
		/// "raw/gamemusic" for an id of the app's Resource class (nested classes Raw, Drawable, ...), or null.
		/// </summary>
		public static string GetResourceName (int id)
		{
			var resource = ActivityThread.AppAssembly == null ? null :
				ActivityThread.SafeTypes (ActivityThread.AppAssembly).FirstOrDefault (t => t.Name == "Resource" && t.GetNestedTypes ().Length > 0);
			if (resource == null)
				return null;
			foreach (var kind in resource.GetNestedTypes ())
				foreach (var f in kind.GetFields (BindingFlags.Public | BindingFlags.Static))
					if (f.FieldType == typeof (int) && (int) f.GetValue (null) == id)
						return kind.Name.ToLowerInvariant () + "/" + f.Name;
			return null;
		}

		/// <summary>The file in the app's Resources folder for a resource id ("Resources/raw/gamemusic.mp3"), or null.</summary>
		public static string GetResourceFile (int id)
		{
			var name = GetResourceName (id);
			if (name == null)
				return null;
			var dir = Path.Combine (ActivityThread.ResourceFolder, "Resources", Path.GetDirectoryName (name));
			if (!Directory.Exists (dir))
				return null;
			var stem = Path.GetFileName (name);
			return Directory.GetFiles (dir).FirstOrDefault (f => Path.GetFileNameWithoutExtension (f).Equals (stem, StringComparison.OrdinalIgnoreCase));
		}
	}
}
