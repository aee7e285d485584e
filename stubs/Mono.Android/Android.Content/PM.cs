// Stands in for Android's package manager types (Mono.Android, Android.Content.PM): the app's
// manifest as the system sees it (version, activities) and the attribute enums.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;

namespace Android.Content.PM {

	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, Sensor = 4 }

	[Flags]
	public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400, Keyboard = 0x10, KeyboardHidden = 0x20 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	public enum Permission { Denied = -1, Granted = 0 }

	[Flags]
	public enum PackageInfoFlags { Activities = 1, Services = 4, MetaData = 128 }

	public partial class ActivityInfo : Java.Lang.Object {
		public string Name { get; set; }
	}

	public partial class PackageInfo : Java.Lang.Object {
		public int VersionCode { get; set; }
		public string VersionName { get; set; }
		public string PackageName { get; set; }
		public IList<ActivityInfo> Activities { get; set; }
	}

	public partial class PackageManager : Java.Lang.Object {
		internal static readonly PackageManager Instance = new PackageManager ();

		/// <summary>The version written in the app's Properties/AndroidManifest.xml (versionCode), 1 when unread.</summary>
		public static int ManifestVersionCode { get; set; } = 1;

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName != ActivityThread.PackageName)
				throw new NameNotFoundException (packageName);
			// Activities is filled whatever the flags, and VersionName stays null. Android fills
			// Activities only when the Activities flag is passed, and it returns the manifest's
			// versionName.
			var activities = ActivityThread.AppAssembly == null ? new List<ActivityInfo> () :
				ActivityThread.SafeTypes (ActivityThread.AppAssembly)
					.Where (t => typeof (Activity).IsAssignableFrom (t) && !t.IsAbstract)
					.Select (t => new ActivityInfo { Name = t.FullName }).ToList ();
			return new PackageInfo { PackageName = packageName, VersionCode = ManifestVersionCode, Activities = activities };
		}

		public partial class NameNotFoundException : Android.Util.AndroidException {
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}

namespace Android.Util {
	public partial class AndroidException : Java.Lang.Exception {
		public AndroidException (string message) : base (message) { }
	}
}
