/*
 * Schedules an inexact repeating wakeup alarm that broadcasts to AlarmBroadcaster, and cancels it
 * again. Start creates the PendingIntent and AlarmManager on first use and keeps them in fields,
 * and Stop reuses that same PendingIntent to cancel. A Stop on an instance that never ran Start
 * therefore cancels nothing. IsActive is true only after a Start whose scheduling call did not
 * throw, until the next Stop. EseguiBackground skips the alarm and runs AlarmBroadcasterTask
 * directly with every job type.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using System.Threading.Tasks;
using MusicDuello.Droid.Background;
using MusicDuello.Common.Services;

namespace MusicDuello.Droid.Services
{
    public class AlarmServices : IAlarmServices
    {
        private AlarmManager alarmManager;
        private PendingIntent pendingIntent;
        /// <summary>
        /// The first alarm comes 20 seconds after Start, and later ones about every 30 minutes.
        /// </summary>
        TimeSpan startAlertTime = new TimeSpan(0, 0, 20);
        TimeSpan nextAlertTime = new TimeSpan(0, 30, 0);
        bool isActive = false;

        public void Start()
        {
            Intent intent = new Intent(Application.Context, typeof(AlarmBroadcaster));
            if (pendingIntent == null)
            {
                // UpdateCurrent keeps a matching existing PendingIntent and replaces its extras,
                // so the same broadcast target is reused.
                pendingIntent = PendingIntent.GetBroadcast(Application.Context, 1253, intent, PendingIntentFlags.UpdateCurrent);
            }
            if (alarmManager == null)
            {
                alarmManager = (AlarmManager)Application.Context.ApplicationContext.GetSystemService(Context.AlarmService);
            }
            bool isScheduled = false;

            Console.WriteLine("MusicDuello - job  - Alarmservice Initializing");

            if (!isScheduled)
            {
                try
                {
                    // The alarm counts time since boot, including sleep, and wakes the device.
                    // Being inexact, it lets the system batch deliveries.
                    alarmManager.SetInexactRepeating(AlarmType.ElapsedRealtimeWakeup,
                                            SystemClock.ElapsedRealtime() + (long)startAlertTime.TotalMilliseconds,
                                            (long)nextAlertTime.TotalMilliseconds,
                                            pendingIntent);
                    // This is reached only if the scheduling call did not throw.
                    isScheduled = true;
                }
                catch (Exception exc)
                {
                    Console.WriteLine("MusicDuello - job - Alarmservice error: " + exc.ToString());
                }
            }

            if (isScheduled)
            {
                isActive = true;
            }
        }

        public void Next()
        {
        }

        public void Stop()
        {
            // The cached PendingIntent must be the one passed at scheduling time, or Cancel would
            // not match the alarm.
            if (pendingIntent != null)
                alarmManager.Cancel(pendingIntent);
            isActive = false;
        }

        public async Task EseguiBackground()
        {
            AlarmBroadcasterTask alarmBroadcasterTask = new AlarmBroadcasterTask();
            await alarmBroadcasterTask.EseguiBackground(Application.Context.ApplicationContext, null, AlarmBroadcasterTask.TipoBackgroundJob.All);
        }

        public bool IsActive => isActive;
    }
}
