// Stands in for Android's Activity, Application and Service (Mono.Android, Android.App): the app
// components whose lifecycle the host stand-in's ActivityThread runs on the main looper.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App {

	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	public partial class Activity : ContextWrapper {
		public enum LifecycleState { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

		internal bool finishPosted;
		FragmentManager fragmentManager;

		public LifecycleState State { get; private set; }

		public Intent Intent { get; set; }

		public bool IsFinishing { get; private set; }

		public Activity CallingActivity { get; private set; }

		public Application Application => ActivityThread.Application;

		public FragmentManager FragmentManager => fragmentManager ??= new FragmentManager ();

		internal bool NoHistory {
			get {
				var a = (ActivityAttribute) Attribute.GetCustomAttribute (GetType (), typeof (ActivityAttribute));
				return a != null && a.NoHistory;
			}
		}

		internal void Attach (Context context, Intent intent, Activity caller)
		{
			AttachBase (context);
			Intent = intent;
			CallingActivity = caller;
		}

		internal void PerformCreate (Bundle b) { State = LifecycleState.Created; OnCreate (b); OnPostCreate (b); }
		internal void PerformStart () { State = LifecycleState.Started; OnStart (); }
		internal void PerformRestart () { OnRestart (); State = LifecycleState.Started; OnStart (); }
		internal void PerformResume () { State = LifecycleState.Resumed; OnResume (); OnPostResume (); OnWindowFocusChanged (true); }
		internal void PerformPause () { OnWindowFocusChanged (false); State = LifecycleState.Paused; OnPause (); }
		internal void PerformStop () { State = LifecycleState.Stopped; OnStop (); }
		internal void PerformDestroy () { State = LifecycleState.Destroyed; OnDestroy (); }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void OnWindowFocusChanged (bool hasFocus) { }

		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) { }

		/// <summary>Back finishes the activity, as on a device.</summary>
		public virtual void OnBackPressed () => Finish ();

		public virtual void Finish ()
		{
			IsFinishing = true;
			ActivityThread.Finish (this);
		}

		public virtual void SetContentView (View view) => ContentView = view;

		public View ContentView { get; private set; }

		/// <summary>
		/// Always answers true and changes no window. On Android the call can return false for an
		/// unsupported feature, and it throws once content has been set.
		/// </summary>
		public bool RequestWindowFeature (WindowFeatures featureId) => true;

		public virtual void RunOnUiThread (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread) action (); else new Handler (Looper.MainLooper).Post (action);
		}
	}

	public partial class Application : ContextWrapper {
		public Application () { }

		/// <summary>The application's context, alive for the whole process.</summary>
		public static Context Context => ActivityThread.Application;

		public virtual void OnCreate () { }
	}

	public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }

	[Flags]
	public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

	public abstract partial class Service : ContextWrapper {
		internal int startId;

		protected Service () { }

		public virtual void OnCreate () { }

		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

		public virtual void OnDestroy () { }

		public abstract IBinder OnBind (Intent intent);

		/// <summary>The ongoing notification of a foreground service is shown like any other.</summary>
		public void StartForeground (int id, Notification notification) => NotificationManager.Instance.Notify (id, notification);

		/// <summary>
		/// The notification stays in NotificationManager.Posted: this stub only prints a line,
		/// where Android takes the foreground notification away when removeNotification is true.
		/// </summary>
		public void StopForeground (bool removeNotification)
		{
			if (removeNotification)
				ActivityThread.Show ("(foreground notification removed)");
		}

		public void StopSelf () => ActivityThread.StopService (this);
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute {
		public string Icon { get; set; }
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public string Theme { get; set; }
		public string TaskAffinity { get; set; }
		public string Name { get; set; }
		public bool Exported { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public LaunchMode LaunchMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ServiceAttribute : Attribute {
		public string Name { get; set; }
		public bool Exported { get; set; }
		public bool Enabled { get; set; } = true;
		public string Permission { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed partial class IntentFilterAttribute : Attribute {
		public IntentFilterAttribute (string [] actions) => Actions = actions;
		public string [] Actions { get; }
		public int Priority { get; set; }
		public string [] Categories { get; set; }
		public string [] DataSchemes { get; set; }
	}
}
