// Stands in for AndroidX.Core's NotificationCompat and NotificationManagerCompat: they build and post
// the platform's notifications (shown on the host's screen).
using Android.App;
using Android.Content;

namespace AndroidX.Core.App {
	public partial class NotificationCompat : Java.Lang.Object {
		public partial class Builder : Java.Lang.Object {
			readonly Notification.Builder builder;
			Notification built;

			public Builder (Context context) => builder = new Notification.Builder (context);
			public Builder (Context context, string channelId) : this (context) => builder.SetChannelId (channelId);

			public Builder SetAutoCancel (bool value) { builder.SetAutoCancel (value); return this; }
			public Builder SetContentIntent (PendingIntent intent) { builder.SetContentIntent (intent); return this; }
			public Builder SetContentTitle (string title) { builder.SetContentTitle (title); return this; }
			public Builder SetContentText (string text) { builder.SetContentText (text); return this; }
			public Builder SetSmallIcon (int icon) { builder.SetSmallIcon (icon); return this; }
			public Builder SetOngoing (bool value) { builder.SetOngoing (value); return this; }
			/// <summary>
			/// In this stub the priority is ignored and the builder is returned unchanged, unlike
			/// AndroidX, which records it on the notification it builds.
			/// </summary>
			public Builder SetPriority (int priority) => this;
			public Builder SetChannelId (string id) { builder.SetChannelId (id); return this; }

			public Notification Build () => built = builder.Build ();

			/// <summary>The notification last built (or built now).</summary>
			public Notification Notification => built ?? Build ();
		}
	}

	public partial class NotificationManagerCompat : Java.Lang.Object {
		readonly NotificationManager manager;

		NotificationManagerCompat (NotificationManager manager) => this.manager = manager;

		public static NotificationManagerCompat From (Context context)
			=> new NotificationManagerCompat ((NotificationManager) context.GetSystemService (Context.NotificationService));

		public void Notify (int id, Notification notification) => manager.Notify (id, notification);

		public void Cancel (int id) => manager.Cancel (id);
	}
}
