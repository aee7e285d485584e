/*
 * Hosts the Xamarin.Forms app and handles its Android-side work. OnCreate first initialises Forms,
 * Essentials, image caching, Firebase and the current-activity plugin, and publishes itself as
 * DroidApp.MainActivity. It then creates the shared App, registers the platform services, records
 * whether Google Play services is present, and loads the app; exception hooks are added last.
 * OnResume rewards the player after returning from an interstitial ad. The file also holds the
 * event args for activity results, a notification helper, and a boot receiver that schedules a
 * repeating alarm after a reboot or an app update.
 */
using Android.App;
using Android.OS;
using Android.Content.PM;
using Android.Content;
using Android.Runtime;
using System;
using Android.Content.Res;
using Firebase;
using FFImageLoading.Forms.Platform;
using static Android.Views.View;
using MusicDuello.Common.Services;
using MusicDuello.Droid.Services;
using AndroidX.Core.App;
using Plugin.Permissions;
using MusicDuello.UserControls;
using Xamarin.Forms.Platform.Android;
using Plugin.Settings;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using Android;
using Plugin.CurrentActivity;
using Xamarin.Forms;

namespace MusicDuello.Droid
{
    public class ActivityResultEventArgs : EventArgs
    {
        public int RequestCode { get; set; }
        public Result ResultCode { get; set; }
        public Intent Data { get; set; }
    }
    [Activity(Icon = "@drawable/icon", Label = "Music Duello", MainLauncher = false,
           ScreenOrientation = ScreenOrientation.Portrait
           , ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)
           )]

        public class MainActivity : Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        /// <summary>
        /// Starting with an empty delegate means the event is never null, so it can be raised
        /// without checking for subscribers.
        /// </summary>
        public event EventHandler<ActivityResultEventArgs> ActivityResult = delegate (object a, ActivityResultEventArgs b) { };
        protected async override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Forms.Init runs before the App below is created and loaded, since App is a Forms
            // application.
            global::Xamarin.Forms.Forms.Init(this, bundle);
            global::Xamarin.Essentials.Platform.Init(this, bundle);

            FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
            var deviceService = new DeviceService();
            FirebaseApp.InitializeApp(this);
            // Set before the App is constructed, so shared code reached from App or from
            // Inizializza can find this activity.
            DroidApp.MainActivity = this;
            CrossCurrentActivity.Current.Init(this, bundle);

            App app = new App();
            app.SetService<ICreateService>(new CreateService());
            // Stored in Global before Inizializza runs, so initialisation can rely on it.
            Global.IsPlayServiceAvailable = TestIfGooglePlayServicesIsInstalled();
            app.SetService<IDeviceService>(deviceService);
            app.Inizializza();
            LoadApplication(app);

            // Both hooks write the exception, the current routine and the time to the "LogError"
            // setting; each write replaces the previous one.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
        }

        protected override void OnResume()
        {
            base.OnResume();
            ControllaClickInterstitial();
            ControllaClickBanner();
        }

        private void ControllaClickInterstitial()
        {
            // The flag is cleared first, so each return from an interstitial is rewarded at most
            // once.
            if (Global.ResumeFromInterstitial)
            {
                Global.ResumeFromInterstitial = false;


                var context = global::Android.App.Application.Context;

                    // The reward applies only when the language is Italian, the app has run more
                    // than once, and the settings give a positive number of ad-free days; missing
                    // settings skip the reward.
                    if (Global.TwoLetterLanguage == "it" && Global.NumeroEsecuzioniApp > 1 && Global.GlobalSettings != null && Global.GlobalSettings.AdMob != null && Global.GlobalSettings.AdMob.NumGiorniClickInterstitial > 0)
                    {
                        int numgiornicliccati = Global.GlobalSettings.AdMob.NumGiorniClickInterstitial;
                        int numpuntidaassegnare = Global.GlobalSettings.AdMob.NumPuntiClickInterstitial;

                        string messaggio = "";
                        // With 1 day and 50 points, the toast says the player earned 50 points and
                        // one day without ads. With 3 days, the plural text puts 3 in place of
                        // <numgiorni>.
                        if (numgiornicliccati == 1)
                            messaggio = "Grazie! Hai guadagnato <numpunti> punti e hai un giorno senza pubblicità.";
                        else
                            messaggio = "Grazie! Hai guadagnato <numpunti> punti e hai <numgiorni> giorni senza pubblicità.";

                        messaggio = messaggio.Replace("<numpunti>", numpuntidaassegnare.ToString());
                        messaggio = messaggio.Replace("<numgiorni>", numgiornicliccati.ToString());

                        Android.Widget.Toast.MakeText(context, messaggio, Android.Widget.ToastLength.Long).Show();

                        // Points are always added locally; the score goes to the cloud service
                        // only for players logged in with Facebook.
                        Global.UserInfo.PuntiClassifica += numpuntidaassegnare;
                        if (Global.UserInfo.FacebookLogin)
                        {
                            Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName, Global.UserInfo.StringaObiettivi);
                        }
                    }
            }
        }

        private void ControllaClickBanner()
        {
        }

        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);
        }

        private bool TestIfGooglePlayServicesIsInstalled()
        {
            // Any result other than Success, such as services that are missing or out of date,
            // counts as unavailable.
            int queryResult = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (queryResult == Android.Gms.Common.ConnectionResult.Success)
            {
                return true;
            }
            return false;
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions,
               Android.Content.PM.Permission[] grantResults)
        {
            // Forwards permission answers to the Permissions plugin so that its pending requests
            // can complete.
            Plugin.Permissions.PermissionsImplementation.Current.
            OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        public void VisualizzaNotifica(String title, String message)
        {
            Intent intent = new Intent(this, typeof(MainActivity));
            // ClearTop brings an existing MainActivity to the front instead of stacking another;
            // OneShot lets the pending intent be used only once.
            intent.AddFlags(ActivityFlags.ClearTop);
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot);

            NotificationCompat.Builder notificationBuilder = new NotificationCompat.Builder(this, "com.dradaria.musicduello.notifiche")
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent)
                .SetContentTitle(title)
                .SetSmallIcon(Resource.Drawable.notifica)
                .SetContentText(message);

            var mNotificationManager = (NotificationManager)this.GetSystemService(Context.NotificationService);
            // From Android 8 a notification shows only on a channel that exists.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                mNotificationManager.CreateNotificationChannel(new NotificationChannel("com.dradaria.musicduello.notifiche", "Music Duello", NotificationImportance.Default));
            // A random id from 0 to 999 keeps earlier notifications from being replaced, unless
            // two ids happen to match.
            mNotificationManager.Notify(new Random().Next(0, 1000), notificationBuilder.Build());
        }
        private async void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            CrossSettings.Current.AddOrUpdateValue("LogError", Global.RoutineAttuale + " - " + DateTime.Now.ToString() + " - " + e.ExceptionObject.ToString());
        }

        private async void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            CrossSettings.Current.AddOrUpdateValue("LogError", Global.RoutineAttuale + " - " + DateTime.Now.ToString() + " - " + e.Exception.ToString());
            MusicDuello.Common.Entities.Log log = new MusicDuello.Common.Entities.Log()
            {
                AppVersion = Global.AppName,
                DataEvento = DateTime.Now,
                TipoLog = "UnhandledExceptionRaiser",
                NoteLog = e.Exception.ToString()
            };
        }
    }

    [global::Android.Content.BroadcastReceiver]
    [global::Android.App.IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED"
        ,"android.intent.action.MY_PACKAGE_REPLACED"
    }, Priority = -1000)]
    public class DeviceBootReceiver : BroadcastReceiver
    {
        private System.TimeSpan startAlertTime = new System.TimeSpan(0, 0, 20); // first alert after 20 seconds
        private System.TimeSpan nextAlertTime = new System.TimeSpan(0, 30, 0); // and then every 30 minutes

        public override void OnReceive(Context context, Intent intent)
        {
            // Matches substrings of the upper-cased action, so both filtered actions pass; any
            // exception while scheduling is swallowed.
            if (
                intent.Action.ToUpper().Contains("BOOT_COMPLETED")
                || intent.Action.ToUpper().Contains("PACKAGE_REPLACED")
                )
            {
                try
                {
                    var alarmIntent = new Intent(context, typeof(MusicDuello.Droid.Background.AlarmBroadcaster));
                    var pending = PendingIntent.GetBroadcast(context, 0, alarmIntent, 0);
                    var alarms = (AlarmManager)context.GetSystemService(Context.AlarmService);
                    // ElapsedRealtimeWakeup counts time since boot and wakes the device. The first
                    // alarm is 20000 ms from now, then one every 1800000 ms; inexact timing lets
                    // the system shift them.
                    alarms.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + (long)startAlertTime.TotalMilliseconds, (long)nextAlertTime.TotalMilliseconds, pending);
                }
                catch
                {
                }
            }
        }
    }
}
