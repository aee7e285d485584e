// Stands in for Android's Context and ContextWrapper (Mono.Android, Android.Content): the app's
// access to the system (activities, services, broadcasts, system services, resources), served by
// the host stand-in's ActivityThread.
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content {

	public abstract partial class Context : Java.Lang.Object {
		public const string NotificationService = "notification";
		public const string AlarmService = "alarm";

		protected Context () { }

		public virtual Context ApplicationContext => ActivityThread.Application;

		public virtual string PackageName => ActivityThread.PackageName;

		public virtual PackageManager PackageManager => PackageManager.Instance;

		public virtual Resources Resources => Resources.System;

		public virtual void StartActivity (Intent intent) => ActivityThread.StartActivity (this, intent);

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));

		public virtual ComponentName StartService (Intent service)
		{
			ActivityThread.StartService (this, service);
			return new ComponentName (PackageName, service?.ComponentType?.FullName);
		}

		/// <summary>
		/// Only starts the service. Android also requires the service to call StartForeground
		/// within a few seconds or stops the app, which this stub never checks.
		/// </summary>
		public virtual ComponentName StartForegroundService (Intent service) => StartService (service);

		public virtual void SendBroadcast (Intent intent) => ActivityThread.SendBroadcast (this, intent);

		/// <summary>One instance of each system service for the whole host.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			// Returns null for any name but notification and alarm, where Android serves many more
			// system services.
			switch (name) {
			case NotificationService: return NotificationManager.Instance;
			case AlarmService: return AlarmManager.Instance;
			default: return null;
			}
		}
	}

	public partial class ContextWrapper : Context {
		Context baseContext;

		public ContextWrapper () { }

		public ContextWrapper (Context baseContext) => this.baseContext = baseContext;

		internal void AttachBase (Context context) => baseContext = context;

		public Context BaseContext => baseContext;
	}

	public sealed partial class ComponentName : Java.Lang.Object {
		public ComponentName (string package, string className) { PackageName = package; ClassName = className; }
		public string PackageName { get; }
		public string ClassName { get; }
	}

	public partial class DialogClickEventArgs : EventArgs {
		public DialogClickEventArgs (int which) => Which = which;
		public int Which { get; }
	}

	/// <summary>Receives broadcasts: the alarm's, the boot's.</summary>
	public abstract partial class BroadcastReceiver : Java.Lang.Object {
		protected BroadcastReceiver () { }
		public abstract void OnReceive (Context context, Intent intent);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class BroadcastReceiverAttribute : Attribute {
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
		public string Name { get; set; }
		public string Label { get; set; }
		public string Permission { get; set; }
	}

	[Flags]
	public enum ActivityFlags {
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
		SingleTop = 0x20000000,
		ExcludeFromRecents = 0x00800000,
		NoHistory = 0x40000000,
	}
}
