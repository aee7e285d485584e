/*
 * Runs the daily challenge job as a started Android service that puts itself in the foreground.
 * OnStartCommand first shows an ongoing low-priority notification through PrepareForeground, then
 * starts a task that runs AlarmBroadcasterTask.EseguiBackground for the challenge job, records the
 * run time and stops the service. SOExtensions adds a timeout wrapper for tasks and a helper
 * returning the local time.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Runtime;
using MusicDuello.Common.Services;
using System.Threading.Tasks;
using Parse;
using Newtonsoft.Json;
using System.Linq;
using static MusicDuello.Common.Global;
using MusicDuello.Common.Entities;
using Xamarin.Essentials;
using Plugin.Settings;
using Android.Graphics;
using Java.Util.Logging;

namespace MusicDuello.Droid.Background
{
    using App = Android.App;
    public static class SOExtensions
    {
        /// <summary>
        /// Interrompe l'attesa dopo il tempo indicato se il task non prevede il sistema di time out
        /// </summary>
        public static async Task<T> WithTimeout<T>(this Task<T> task, TimeSpan timeOut)
        {
            // Races the task against a delay: if the delay finishes first the caller gets
            // default(T), such as null or 0, while the original task keeps running. If the task
            // wins, Result rethrows a fault as AggregateException.
            var delayTask = Task.Delay(timeOut);
            var firstTask = await Task.WhenAny(task, delayTask).ConfigureAwait(false);
            if (firstTask == delayTask)
            {
                // task timed out - return the default value
                return default(T);
            }

            // otherwise return the result of the successful task
            return task.Result;
        }
        /// <summary>
        /// Returns local time, not UTC.
        /// </summary>
        public static DateTime Adesso()
        {
            return DateTime.Now;
        }
    }


    /// <summary>
    /// Registered under this name; only callers holding BIND_JOB_SERVICE may start or bind it.
    /// </summary>
    [Service(Name = "com.dradaria.musicduello.BackgroundService", Exported = true, Permission = "android.permission.BIND_JOB_SERVICE")]
    public class BackgroundService : Service
    {
        string backgroundChannel = "";


        public override void OnCreate()
        {
            Console.WriteLine("MusicDuello - job : OnCreate");
        }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            Console.WriteLine("MusicDuello - job : OnStartCommand");
            // Must run first: the service enters the foreground with notification 100 before the
            // work starts.
            PrepareForeground("Background Job", true);

            var context = Android.App.Application.Context;
            // The async lambda becomes an async void action, so mainTask counts as done at its
            // first await; the job's real end is marked only by the stop calls inside it.
            Task mainTask = new Task(async () => {

                Console.WriteLine("MusicDuello - job Creo AlarmBroadcasterTask");
                AlarmBroadcasterTask alarmB = new AlarmBroadcasterTask();

                try
                {
                    var ret = await alarmB.EseguiBackground(context, intent, AlarmBroadcasterTask.TipoBackgroundJob.SfidaGiornaliera);
                    // Written after any run that did not throw, whether or not a challenge was
                    // created.
                    CrossSettings.Current.AddOrUpdateValue("DataUltimoBackground", DateTime.Now);
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"MusicDuello - job error: {ex.ToString()}");
                }

                Console.WriteLine("MusicDuello - job StopForeground");
                // Removes the ongoing notification and stops the service, so it is not kept
                // alive (and restarted) once its job is done.
                StopForeground(true);
                StopSelf();

            });
            mainTask.Start();
            
            //- START_STICKY: Se il service viene ucciso, crea nuovamente l' oggetto ma viene chiamato l' onStartCommand con valore di intent -> null.
            
            //-> Adatto per i player che supportano riproduzione di contenuti multimediali.
            return StartCommandResult.Sticky;
        }



        /// <summary>
        /// Creates the background channel on Android O and later when primoMessaggio is true, then
        /// shows an ongoing minimum-priority notification and promotes the service to the
        /// foreground with it.
        /// </summary>
        private void PrepareForeground(string message, bool primoMessaggio)
        {
            Console.WriteLine("MusicDuello - job oncreate LaunchForeground");


            backgroundChannel = "com.dradaria.musicduello.backgroundjob";

            var context = Android.App.Application.Context;

            if ((Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O) && primoMessaggio)
            {

                string name = @"MusicDuello background job";
                App.NotificationImportance importance = App.NotificationImportance.Default;

                App.NotificationChannel mChannel = null;
                try
                {
                    mChannel = new App.NotificationChannel(backgroundChannel, name, importance);
                    mChannel.EnableVibration(true);
                    mChannel.LockscreenVisibility = App.NotificationVisibility.Public;
                    mChannel.SetShowBadge(true);
                    mChannel.EnableLights(false);
                    // Lowers the channel to Min before it is registered, overriding the Default
                    // passed to the constructor.
                    mChannel.Importance = App.NotificationImportance.Min;

                    App.NotificationManager notificationMgr = (NotificationManager)context.GetSystemService(Android.Content.Context.NotificationService);
                    notificationMgr.CreateNotificationChannel(mChannel);
                }
                catch (Exception ex)
                {
                    Console.WriteLine($"MusicDuello - job error: {ex.ToString()}");
                }

            }


            AndroidX.Core.App.NotificationCompat.Builder prebuilder = new AndroidX.Core.App.NotificationCompat.Builder(this);
            prebuilder.SetSmallIcon(Resource.Drawable.icon)
                .SetContentTitle("Music Duello")
                .SetContentText(message)
                .SetOngoing(true)
                .SetPriority((int)NotificationPriority.Min);
                

            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                // From Android O a notification without a channel id is not shown.
                prebuilder.SetChannelId(backgroundChannel);
            }


                //Recupero il NotificationManager
            NotificationManager notificationManager = (NotificationManager)this.GetSystemService(Context.NotificationService);

            // Same id 100 as StartForeground below, so the notification is replaced rather than
            // shown twice.
            notificationManager.Notify(100, prebuilder.Build());
           
            StartForeground(100, prebuilder.Notification);

        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        /// <summary>
        /// Binding is not supported; the service is used only by starting it.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
    }
}
