/*
 * Decides on each background run whether to create today's daily challenge, then shows it as an
 * Android notification. EseguiBackground gives up unless there is internet, the challenge is
 * enabled, the app is not marked online, the hour is 10 to 19 and no challenge started today.
 * GeneraOraSfida then fixes a target hour; during that hour CreaSfidaGiornaliera picks and saves a
 * challenge and NotificaSfidaTask posts it. Data passes between these steps through the settings
 * store and the oraSfida and sfidaGiornalieraEnt fields.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Plugin.Settings;
using AndroidX.Core.App;
using MusicDuello.Droid.Services;
using System.Linq;
using MusicDuello.Common.Entities;
using OS = Android.OS;
using MusicDuello.Common.Services;
using static MusicDuello.Common.Global;

namespace MusicDuello.Droid.Background
{
    using App = Android.App;
    [BroadcastReceiver]
    public class AlarmBroadcasterTask 
    {
        string appName = "MusicDuello";

        public enum TipoBackgroundJob
        {
            SfidaGiornaliera,
            All = 999
        }

        int numElemento;

        TimeSpan newsTimeout = new TimeSpan(0,0,5);

        CreateService createService;
        ICloudService cloudService;
        bool test;
        /// <summary>
        /// Target hour of day for creating the challenge, mirrored in the sfidagiornaliera_orasfida
        /// setting; 0 means no hour has been chosen yet.
        /// </summary>
        int oraSfida;
        public string twoLetterLanguage = "it";
        /// <summary>
        /// Challenge chosen by CreaSfidaGiornaliera, or the demo entry built for the Demo Tester
        /// player; NotificaSfidaTask reads its Descrizione and DurataInOre.
        /// </summary>
        SfidaGiornalieraEnt sfidaGiornalieraEnt;
        /// <summary>
        /// Returns true only when a challenge was created and notified in this call; every early
        /// exit and any exception give false.
        /// </summary>
        public async Task<bool> EseguiBackground(Context context, Intent intent, TipoBackgroundJob tipoBackgroundJob = TipoBackgroundJob.All)
        {
            bool ret = false;


            if (Xamarin.Essentials.Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                return ret;
            }

            //Leggo la lingua del telefono
            twoLetterLanguage = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == "it" ? "it" : "en";


            Console.WriteLine("MusicDUello - job: Esegui background");

            string playerName = CrossSettings.Current.GetValueOrDefault("playername","", null);
            string status = CrossSettings.Current.GetValueOrDefault("status", "offline",null);
            bool sfidaGiornaliera_abilitata = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_abilitata", true, null);
            dtUltimaSfida = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_starttime", DateTime.MinValue, null);

            if (! sfidaGiornaliera_abilitata)
            {
                //Sfida giornaliera disabilitata
                return ret;
            }

            // A stored status of online means the app is marked open, and the job then leaves the
            // challenge alone.
            if (status == "online")
            {
                //Se l'app è aperta non eseguo nulla
                return ret;
            }

            //Vedo se c'è da creare sfida
            if (! VediSeSfidaGiornaliera())
            {
                return ret;
            }

            // Runs only after VediSeSfidaGiornaliera has passed, so the current hour is 10 to 19
            // and the random range in GeneraOraSfida is never empty.
            GeneraOraSfida();

            #region Test

            // For this player name a notification showing the chosen hour is posted on every run
            // that gets this far, apart from the hour check below.
            if (playerName == "Demo Tester")
            {
                this.sfidaGiornalieraEnt = new SfidaGiornalieraEnt();
                this.sfidaGiornalieraEnt.Descrizione = $"Creazione sfida ore: {this.oraSfida.ToString()}";
                await NotificaSfidaTask(context, intent);
            }

            #endregion Test


            if (tipoBackgroundJob == TipoBackgroundJob.All || tipoBackgroundJob == TipoBackgroundJob.SfidaGiornaliera)
            {
                try
                {
                    // With oraSfida 15, a run at 14:40 does nothing and one at 15:05 creates the
                    // challenge; an hour with no run carries over, since the stored hour is
                    // cleared only on creation.
                    if (this.oraSfida == DateTime.Now.Hour)
                    {
                        //Sfida giornaliera - vedo se c'è già da oggi
                        //la data inizio esiste solo se l'ho creata oggi
                        CreaSfidaGiornaliera();
                        await NotificaSfidaTask(context, intent);
                        ret = true;
                    }
                }
                catch (Exception)
                {
                    // Any failure while picking, saving or notifying becomes a false result
                    // instead of reaching the service.
                    ret = false;
                }

                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Reuses a stored hour; otherwise draws one from the current hour up to 19, as Random.Next
        /// excludes 20, and saves it. At 14 the draw gives 14 to 19.
        /// </summary>
        private void GeneraOraSfida()
        {
            this.oraSfida = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_orasfida", 0);
            if (this.oraSfida == 0)
            {
                this.oraSfida = new Random().Next(DateTime.Now.Hour, 20);
                CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_orasfida", this.oraSfida);
            }
        }

        private static DateTime dtUltimaSfida = DateTime.MinValue;
        /// <summary>
        /// Only dates are compared, so at most one challenge starts per calendar day; an unset
        /// start time of DateTime.MinValue never matches today.
        /// </summary>
        private static bool VediSeSfidaGiornaliera()
        {
            bool fare = true;
            //Vedo se sono in orari giusti
            if (DateTime.Now.Hour < 10 || DateTime.Now.Hour > 19)
            {
                fare = false;
            }

            if (fare)
            {
                dtUltimaSfida = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_starttime", DateTime.MinValue, null);
                if (dtUltimaSfida.Date.CompareTo(DateTime.Now.Date) == 0)
                {
                    fare = false;
                }
            }
            return fare;
        }

        /// <summary>
        /// Picks a random challenge, fills its description template and saves all its data to the
        /// settings, where other code can read it back.
        /// </summary>
        private void CreaSfidaGiornaliera()
        {
            var sfLst = new SfidaGiornalieraList().GetList();

            // Index is uniform in 0 to Count-1; an empty list makes the indexer throw, which
            // EseguiBackground turns into false.
            var casuale = new Random().Next(0, sfLst.Count);
            sfidaGiornalieraEnt = sfLst[casuale];

            // The upper bound is exclusive: MinOccurs 3 and MaxOccurs 6 give 3, 4 or 5.
            var occurs = new Random().Next(sfidaGiornalieraEnt.MinOccurs, sfidaGiornalieraEnt.MaxOccurs);
            var endTime = DateTime.Now.AddHours(sfidaGiornalieraEnt.DurataInOre);
            var bonustot = sfidaGiornalieraEnt.BaseBonus + sfidaGiornalieraEnt.BonusPerOccurs * occurs;
            // Descrizione is a format template: {0} gets the occurrences, {1} the duration in
            // hours and {2} the total bonus.
            var desc = string.Format(sfidaGiornalieraEnt.Descrizione, occurs.ToString(), sfidaGiornalieraEnt.DurataInOre, bonustot.ToString());
            sfidaGiornalieraEnt.Descrizione = desc;

            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_key", sfidaGiornalieraEnt.Key);
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_occurs", occurs);
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_raggiunta", false);
            // VediSeSfidaGiornaliera compares this start time with today, so writing it blocks
            // further challenges until tomorrow.
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_starttime", DateTime.Now);
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_endtime", endTime.ToLocalTime());
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_bonustotale", bonustot);
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_descrizione", desc);
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_orasfida", 0);

        }

        public static string separatoreDecimale = ",";
        public static string separatoreMigliaia = ".";

        private async Task NotificaSfidaTask(Context context, Intent intent)
        {
            if (this.sfidaGiornalieraEnt == null)
            {
                this.sfidaGiornalieraEnt = new SfidaGiornalieraEnt();
            }
            Intent intent_main = new Intent(context, typeof(MainActivity));
            intent_main.AddFlags(ActivityFlags.ClearTop);

            intent_main.PutExtra("maininfo", "sfidagiornaliera");
            // CancelCurrent drops any earlier pending intent with request code 0 for this
            // activity, so the new extras are the ones delivered.
            var pendingIntent = App.PendingIntent.GetActivity(context,
                                                         0,
                                                         intent_main,
                                                         App.PendingIntentFlags.CancelCurrent);

            NotificationManagerCompat notificationManager = NotificationManagerCompat.From(context);

            string title = "";
            if (System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == "it")
            {
                title = "Sfida giornaliera";
            }
            else
            {
                title = "Daily challenge";
            }

            string messaggio = this.sfidaGiornalieraEnt.Descrizione;

            string summary = this.sfidaGiornalieraEnt.Descrizione;

            // Passes the description through string.Format once more, with the duration in hours
            // as argument {0}.
            summary = string.Format(summary, this.sfidaGiornalieraEnt.DurataInOre.ToString());

            var big1 = new App.Notification.BigTextStyle();
            big1.BigText(messaggio);

            // Applied last in the builder, this style replaces big1, so the posted notification
            // uses these summary and expanded texts.
            App.Notification.BigTextStyle big = new App.Notification.BigTextStyle();
            big.SetSummaryText(messaggio);
            big.BigText(summary);

            string CHANNEL_ID = "com.dradaria.musicduello.sfidagiornaliera";

            string name = appName + " daily challenge";
            App.NotificationImportance importance = App.NotificationImportance.Default;

            App.NotificationChannel mChannel = null;
            // Notification channels exist only from Android O; on older versions this throws and
            // the catch lets the notification go out without one.
            try
            {
                mChannel = new App.NotificationChannel(CHANNEL_ID, name, importance);
                mChannel.EnableVibration(true);
                mChannel.LockscreenVisibility = App.NotificationVisibility.Public;
                mChannel.SetShowBadge(true);
                mChannel.EnableLights(true);
                App.NotificationManager notificationMgr = (App.NotificationManager)context.GetSystemService(Android.Content.Context.NotificationService);
                notificationMgr.CreateNotificationChannel(mChannel);
            }
            catch 
            {
                
            }

            App.Notification.Builder builder;
            if (OS.Build.VERSION.SdkInt >= OS.BuildVersionCodes.O)
            {
                builder = new App.Notification.Builder(context)
                .SetContentIntent(pendingIntent)
                .SetSmallIcon(Resource.Drawable.icon)
                .SetOnlyAlertOnce(false)
                .SetContentTitle(title)
                .SetContentText(messaggio)
                .SetStyle(big1)
                .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis())
                .SetAutoCancel(true)
                .SetChannelId(CHANNEL_ID);
            }
            else
            {
                builder = new App.Notification.Builder(context)
                .SetContentIntent(pendingIntent)
                .SetSmallIcon(Resource.Drawable.icon)
                .SetOnlyAlertOnce(false)
                .SetContentTitle(title)
                .SetContentText(messaggio)
                .SetStyle(big1)
                .SetWhen(Java.Lang.JavaSystem.CurrentTimeMillis())
                .SetAutoCancel(true);

            }

            builder.SetStyle(big);
            if(Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.Lollipop)
            {
                builder.SetSmallIcon(Resource.Drawable.icon);
            }
            else
            {
                builder.SetSmallIcon(Resource.Drawable.icon);
                builder.SetColor((int) Android.Graphics.Color.White);
            }

            var nBuilder = builder.Build();

            try
            {
                // Fixed id 101 makes each new challenge notification replace the previous one and
                // keeps it apart from the service's id 100.
                notificationManager.Notify(101, nBuilder);
            }
            catch (Exception)
            {
            }



        }
    }
}
