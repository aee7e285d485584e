// Stands in for the part of the Android OS that runs an app (ActivityThread, the activity manager,
// the window's alerts): it creates activities and services, runs their lifecycle on the main
// looper, keeps the back stack, delivers broadcasts and keeps what is shown besides the app's own
// pages (toasts, notifications, dialogs, sound). The launcher (stubs/AndroidHost) drives it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Android.App {

	/// <summary>A dialog waiting for an answer (an AlertDialog, or a Forms alert shown by the platform).</summary>
	public sealed class PendingDialog {
		public string Title { get; set; }
		public string Message { get; set; }
		public IList<string> Buttons { get; set; } = new List<string> ();
		/// <summary>Called on the main thread with the chosen button (or typed text, for a prompt).</summary>
		public Action<string> Answer { get; set; }
		public bool AcceptsText { get; set; }
	}

	public static partial class ActivityThread {
		static Application application;
		static readonly List<Activity> stack = new List<Activity> ();
		static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		static readonly List<string> shown = new List<string> ();

		/// <summary>The app's assembly (the one holding the launched activity), for resources and receivers.</summary>
		public static Assembly AppAssembly { get; private set; }

		/// <summary>The folder holding the app's Resources (drawable, raw, ...).</summary>
		public static string ResourceFolder { get; set; } = AppContext.BaseDirectory;

		public static string PackageName { get; set; } = "com.dradaria.musicduello";

		public static Application Application {
			get {
				if (application == null) {
					application = new Application ();
					application.OnCreate ();
				}
				return application;
			}
		}

		public static IReadOnlyList<Activity> Activities => stack;

		public static Activity CurrentActivity => stack.Count > 0 ? stack [stack.Count - 1] : null;

		/// <summary>True once the last activity finished or the process was killed.</summary>
		public static bool Ended { get; private set; }

		public static List<PendingDialog> Dialogs { get; } = new List<PendingDialog> ();

		/// <summary>Lines shown by the system since last taken (toasts, notifications, sound).</summary>
		public static event Action<string> Shown;

		public static void Show (string line)
		{
			lock (shown) shown.Add (line);
			Shown?.Invoke (line);
		}

		public static List<string> TakeShown ()
		{
			lock (shown) { var l = shown.ToList (); shown.Clear (); return l; }
		}

		/// <summary>Where crashes of the main thread are reported (the Android log's FATAL EXCEPTION).</summary>
		public static List<Exception> Crashes { get; } = new List<Exception> ();

		static Handler Main => new Handler (Looper.MainLooper);

		/// <summary>Starts an app the way the launcher icon does: the activity gets created, started and resumed.</summary>
		public static void Launch (Type activityType)
		{
			AppAssembly = activityType.Assembly;
			Main.Post (() => StartNow (new Intent (Application, activityType), null));
		}

		internal static void StartActivity (Context from, Intent intent)
		{
			if (intent?.ComponentType == null || !typeof (Activity).IsAssignableFrom (intent.ComponentType)) {
				Show ("(no activity handles " + (intent?.Action ?? intent?.ComponentType?.Name ?? "intent") + ")");
				return;
			}
			Main.Post (() => StartNow (intent, from as Activity));
		}

		static void StartNow (Intent intent, Activity caller)
		{
			if (Ended)
				return;
			var previous = CurrentActivity;
			if (previous != null && previous.State == Activity.LifecycleState.Resumed)
				previous.PerformPause ();
			if ((intent.Flags & ActivityFlags.ClearTop) != 0) {
				var existing = stack.LastOrDefault (a => a.GetType () == intent.ComponentType);
				if (existing != null) {
					foreach (var above in stack.SkipWhile (a => a != existing).Skip (1).Reverse ().ToList ())
						Destroy (above);
					existing.Intent = intent;
					existing.PerformRestart ();
					existing.PerformResume ();
					return;
				}
			}
			var activity = (Activity) System.Activator.CreateInstance (intent.ComponentType, true);
			activity.Attach (Application, intent, caller);
			stack.Add (activity);
			activity.PerformCreate (null);
			if (activity.IsFinishing) { Destroy (activity); ResumeTop (); return; }
			activity.PerformStart ();
			activity.PerformResume ();
			if (previous != null && stack.Contains (previous)) {
				previous.PerformStop ();
				if (previous.NoHistory)
					Destroy (previous);
			}
		}

		internal static void Finish (Activity activity)
		{
			if (!stack.Contains (activity) || activity.finishPosted)
				return;
			activity.finishPosted = true;
			Main.Post (() => {
				bool wasTop = activity == CurrentActivity;
				Destroy (activity);
				if (wasTop)
					ResumeTop ();
			});
		}

		static void ResumeTop ()
		{
			var top = CurrentActivity;
			if (top == null) {
				Ended = true;
				Show ("(the app has closed)");
				return;
			}
			if (top.State == Activity.LifecycleState.Stopped) {
				top.PerformRestart ();
			}
			if (top.State != Activity.LifecycleState.Resumed)
				top.PerformResume ();
		}

		static void Destroy (Activity activity)
		{
			if (activity.State == Activity.LifecycleState.Resumed)
				activity.PerformPause ();
			if (activity.State == Activity.LifecycleState.Paused || activity.State == Activity.LifecycleState.Started)
				activity.PerformStop ();
			if (activity.State != Activity.LifecycleState.Destroyed)
				activity.PerformDestroy ();
			stack.Remove (activity);
		}

		/// <summary>The Back key.</summary>
		public static void Back ()
		{
			var top = CurrentActivity;
			if (top == null)
				return;
			if (Dialogs.Count > 0) {
				// Back cancels the dialog on top: its last button (Cancel) is the answer.
				var d = Dialogs [Dialogs.Count - 1];
				if (d.Buttons.Count > 0 && d.Answer != null)
					d.Answer (d.Buttons [d.Buttons.Count - 1]);
				else
					Dialogs.Remove (d);
				return;
			}
			top.OnBackPressed ();
		}

		/// <summary>The Home key / screen off: the visible activity is paused and stopped.</summary>
		public static void Sleep ()
		{
			var top = CurrentActivity;
			if (top?.State == Activity.LifecycleState.Resumed) {
				top.PerformPause ();
				top.PerformStop ();
			}
		}

		/// <summary>
		/// A full-screen ad, for the ad SDKs' stand-ins: it covers the screen until the user closes
		/// it, or clicks it: the advertiser's page opens and the app goes to the background.
		/// </summary>
		public static void ShowAd (string adId, Action opened, Action clicked, Action closed)
		{
			var main = new Handler (Looper.MainLooper);
			main.Post (opened);
			var ad = new PendingDialog { Title = "(interstitial ad " + adId + ")", Buttons = { "Click", "Close" } };
			ad.Answer = button => {
				Dialogs.Remove (ad);
				if (button == "Click")
					clicked ();
				closed ();
				if (button == "Click")
					Sleep ();
			};
			main.Post (() => Dialogs.Add (ad));
		}

		/// <summary>Back to the app: the stopped activity restarts and resumes.</summary>
		public static void Resume ()
		{
			var top = CurrentActivity;
			if (top?.State == Activity.LifecycleState.Stopped) {
				top.PerformRestart ();
				top.PerformResume ();
			}
		}

		public static void KillProcess ()
		{
			Ended = true;
			Show ("(the app's process has ended)");
		}

		internal static void StartService (Context context, Intent intent)
		{
			var type = intent?.ComponentType;
			if (type == null || !typeof (Service).IsAssignableFrom (type))
				return;
			Main.Post (() => {
				if (!services.TryGetValue (type, out var service)) {
					service = (Service) System.Activator.CreateInstance (type, true);
					service.AttachBase (Application);
					services [type] = service;
					service.OnCreate ();
				}
				service.OnStartCommand (intent, 0, ++service.startId);
			});
		}

		internal static void StopService (Service service)
		{
			var type = service.GetType ();
			if (services.Remove (type))
				service.OnDestroy ();
		}

		/// <summary>Delivers a broadcast: to the receiver the intent names, or to every receiver whose IntentFilter has its action.</summary>
		public static void SendBroadcast (Context context, Intent intent)
		{
			var targets = new List<Type> ();
			if (intent.ComponentType != null)
				targets.Add (intent.ComponentType);
			else if (intent.Action != null && AppAssembly != null) {
				foreach (var t in SafeTypes (AppAssembly))
					if (typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract &&
					    t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)))
						targets.Add (t);
			}
			foreach (var t in targets)
				Main.Post (() => {
					var receiver = (BroadcastReceiver) System.Activator.CreateInstance (t, true);
					receiver.OnReceive (context ?? Application, intent);
				});
		}

		public static IEnumerable<Type> SafeTypes (Assembly a)
		{
			try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null); }
		}
	}
}
