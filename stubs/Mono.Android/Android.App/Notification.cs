// Stands in for Android's notifications, alarms, pending intents, dialogs and fragments
// (Mono.Android, Android.App). Notifications and dialogs are shown on the host's screen; the alarm
// really delivers its broadcast after the delay, on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App {

	public enum NotificationImportance { Unspecified = -1000, None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5 }

	public enum NotificationVisibility { Secret = -1, Private = 0, Public = 1 }

	public enum NotificationPriority { Min = -2, Low = -1, Default = 0, High = 1, Max = 2 }

	[Flags]
	public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x08000000, Immutable = 0x04000000 }

	public enum AlarmType { RtcWakeup = 0, Rtc = 1, ElapsedRealtimeWakeup = 2, ElapsedRealtime = 3 }

	public partial class Notification : Java.Lang.Object {
		public string Title { get; internal set; }
		public string Text { get; internal set; }
		public string ChannelId { get; internal set; }
		public PendingIntent ContentIntent { get; internal set; }
		public bool Ongoing { get; internal set; }

		public override string ToString () => (Title + (string.IsNullOrEmpty (Text) ? "" : " - " + Text));

		public abstract partial class Style : Java.Lang.Object {
			internal string Summary, Big;
		}

		public partial class BigTextStyle : Style {
			public BigTextStyle BigText (string text) { Big = text; return this; }
			public BigTextStyle SetSummaryText (string text) { Summary = text; return this; }
		}

		public partial class Builder : Java.Lang.Object {
			readonly Notification n = new Notification ();
			Style style;

			public Builder (Context context) { }
			public Builder SetContentIntent (PendingIntent intent) { n.ContentIntent = intent; return this; }
			/// <summary>
			/// The icon is dropped, so a notification built without one still posts here. Android's
			/// Notify rejects a notification that has no valid small icon.
			/// </summary>
			public Builder SetSmallIcon (int icon) => this;
			public Builder SetOnlyAlertOnce (bool value) => this;
			public Builder SetContentTitle (string title) { n.Title = title; return this; }
			public Builder SetContentText (string text) { n.Text = text; return this; }
			public Builder SetStyle (Style style) { this.style = style; return this; }
			public Builder SetWhen (long when) => this;
			public Builder SetAutoCancel (bool value) => this;
			public Builder SetChannelId (string id) { n.ChannelId = id; return this; }
			public Builder SetColor (int argb) => this;
			public Builder SetOngoing (bool value) { n.Ongoing = value; return this; }
			public Notification Build ()
			{
				// Copies the big text into Text when no content text was set, so the shown line
				// carries it. Android keeps the two apart and shows the big text only in the
				// expanded view.
				if (style?.Big != null && string.IsNullOrEmpty (n.Text))
					n.Text = style.Big;
				return n;
			}
		}
	}

	public partial class NotificationChannel : Java.Lang.Object {
		public NotificationChannel (string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }
		public string Id { get; }
		public string Name { get; }
		public NotificationImportance Importance { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }
		/// <summary>
		/// Vibration, lights and badge settings are ignored, and Importance is never read: a
		/// channel only fills a dictionary here.
		/// </summary>
		public void EnableVibration (bool value) { }
		public void EnableLights (bool value) { }
		public void SetShowBadge (bool value) { }
	}

	public partial class NotificationManager : Java.Lang.Object {
		internal static readonly NotificationManager Instance = new NotificationManager ();
		readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();

		/// <summary>Notifications in the shade, by id.</summary>
		public static Dictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification> ();

		public void CreateNotificationChannel (NotificationChannel channel) => channels [channel.Id] = channel;

		/// <summary>
		/// Posts whatever the channel. Android, since it brought in channels, does not show a
		/// notification whose channel was never created; this stub shows it all the same.
		/// </summary>
		public void Notify (int id, Notification notification)
		{
			Posted [id] = notification;
			ActivityThread.Show ("Notification: " + notification);
		}

		public void Cancel (int id) => Posted.Remove (id);
	}

	public sealed partial class PendingIntent : Java.Lang.Object {
		static readonly List<PendingIntent> all = new List<PendingIntent> ();
		enum Kind { Activity, Broadcast, Service }
		readonly Kind kind;
		readonly int requestCode;
		Context context;

		PendingIntent (Kind kind, Context context, int requestCode, Intent intent)
		{
			this.kind = kind; this.context = context; this.requestCode = requestCode; Intent = intent;
		}

		public Intent Intent { get; private set; }

		/// <summary>Same kind, request code and target: the same PendingIntent, as on a device.</summary>
		static PendingIntent Get (Kind kind, Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			// Matches on request code, component type and action only. Android's match
			// (Intent.filterEquals) also compares data, type and categories, so two intents that
			// differ only there share one PendingIntent here.
			var found = all.FirstOrDefault (p => p.kind == kind && p.requestCode == requestCode && p.Intent.ComponentType == intent.ComponentType && p.Intent.Action == intent.Action);
			if (found != null && (flags & PendingIntentFlags.CancelCurrent) != 0) {
				all.Remove (found);
				found = null;
			}
			// NoCreate still creates one here, where Android returns null when nothing matches.
			// OneShot and Immutable are ignored.
			if (found == null) {
				found = new PendingIntent (kind, context, requestCode, intent);
				all.Add (found);
			} else if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
				found.Intent = intent;
			return found;
		}

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (Kind.Activity, context, requestCode, intent, flags);

		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (Kind.Broadcast, context, requestCode, intent, flags);

		public static PendingIntent GetService (Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get (Kind.Service, context, requestCode, intent, flags);

		public void Send ()
		{
			var c = context ?? ActivityThread.Application;
			switch (kind) {
			case Kind.Activity: c.StartActivity (Intent); break;
			case Kind.Broadcast: c.SendBroadcast (Intent); break;
			case Kind.Service: c.StartService (Intent); break;
			}
		}
	}

	public partial class AlarmManager : Java.Lang.Object {
		internal static readonly AlarmManager Instance = new AlarmManager ();
		readonly Dictionary<PendingIntent, object> alarms = new Dictionary<PendingIntent, object> ();

		/// <summary>The alarms set, for a look from outside: operation → next trigger (elapsed ms).</summary>
		public static IReadOnlyCollection<PendingIntent> Scheduled => Instance.alarms.Keys;

		/// <summary>
		/// Fires at exactly each interval here, where Android may batch and delay inexact alarms.
		/// </summary>
		public void SetInexactRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
			=> Schedule (type, triggerAtMillis, intervalMillis, operation);

		public void SetRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
			=> Schedule (type, triggerAtMillis, intervalMillis, operation);

		public void Set (AlarmType type, long triggerAtMillis, PendingIntent operation) => Schedule (type, triggerAtMillis, 0, operation);

		public void Cancel (PendingIntent operation) => alarms.Remove (operation);

		void Schedule (AlarmType type, long triggerAt, long interval, PendingIntent operation)
		{
			var token = new object ();
			alarms [operation] = token;
			long now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup ? Java.Lang.JavaSystem.CurrentTimeMillis () : SystemClock.ElapsedRealtime ();
			var handler = new Handler (Looper.MainLooper);
			void Fire ()
			{
				if (!alarms.TryGetValue (operation, out var t) || t != token)
					return;
				if (interval > 0)
					handler.PostDelayed (Fire, interval);
				else
					alarms.Remove (operation);
				operation.Send ();
			}
			handler.PostDelayed (Fire, Math.Max (0, triggerAt - now));
		}
	}

	public partial class Dialog : Java.Lang.Object {
		internal PendingDialog pending;
		public void Show () { if (!ActivityThread.Dialogs.Contains (pending)) ActivityThread.Dialogs.Add (pending); }
		public void Dismiss () => ActivityThread.Dialogs.Remove (pending);
	}

	public partial class AlertDialog : Dialog {
		public partial class Builder : Java.Lang.Object {
			readonly PendingDialog d = new PendingDialog ();
			readonly Dictionary<string, (int which, EventHandler<DialogClickEventArgs> handler)> buttons = new Dictionary<string, (int, EventHandler<DialogClickEventArgs>)> ();

			public Builder (Context context) { }
			public Builder SetTitle (string title) { d.Title = title; return this; }
			public Builder SetMessage (string message) { d.Message = message; return this; }
			public Builder SetCancelable (bool cancelable) => this;
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => Add (text, -1, handler);
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => Add (text, -2, handler);
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) => Add (text, -3, handler);

			Builder Add (string text, int which, EventHandler<DialogClickEventArgs> handler)
			{
				buttons [text] = (which, handler);
				d.Buttons.Add (text);
				return this;
			}

			public AlertDialog Create ()
			{
				var dialog = new AlertDialog { pending = d };
				d.Answer = answer => {
					ActivityThread.Dialogs.Remove (d);
					if (buttons.TryGetValue (answer, out var b))
						b.handler?.Invoke (dialog, new DialogClickEventArgs (b.which));
				};
				return dialog;
			}

			public AlertDialog Show () { var a = Create (); a.Show (); return a; }
		}
	}

	public partial class Fragment : Java.Lang.Object {
		public Activity Activity { get; internal set; }
		public Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
	}

	public partial class FragmentManager : Java.Lang.Object {
		public FragmentTransaction BeginTransaction () => new FragmentTransaction ();
		public void PopBackStack () { }
	}

	public partial class FragmentTransaction : Java.Lang.Object {
		/// <summary>
		/// Add, Remove and Commit do nothing: no fragment view is created and Fragment.Activity is
		/// never set. Commit returns 0 rather than a back stack entry id or a negative number.
		/// </summary>
		public FragmentTransaction Add (int containerViewId, Fragment fragment) => this;
		public FragmentTransaction Remove (Fragment fragment) => this;
		public int Commit () => 0;
	}
}
