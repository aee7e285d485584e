/*
 * Offers the same IMonetizeServices events for a Google Mobile Ads interstitial. Load creates a
 * new ad and listener each time, wires the handlers and sends the request. Unlike the Galvorio
 * wrapper, the loaded, failed and clicked handlers unsubscribe themselves when first called, so
 * each of them fires at most once from a given listener. The opened handler stays attached and is
 * reported as completed.
 */
using Android.Content;
using Android.Gms.Ads;
using static MusicDuello.Common.Global;
using MusicDuello.Common.Services;
using MusicDuello.Droid.Services;
using System;

namespace MusicDuello.Droid.AdMob
{
    /// <summary>
    /// Google Mobile Ads interstitial with the same event contract as the Galvorio wrapper.
    /// </summary>
    public class AdmobInterstitial : IMonetizeServices
    {

        /// <summary>
        /// Replaced on every Load; the listener receives the same instance.
        /// </summary>
        private InterstitialAd _ad;
        InterstitialAdListener intlistener;

        public event EventHandler<EventArgs> AdVideoLoaded;
        public event EventHandler<EventArgs> AdVideoFailedReceived;
        public event EventHandler<EventArgs> AdVideoCompleted;
        public event EventHandler<EventArgs> AdVideoNotCompleted;
        public event EventHandler<EventArgs> AdVideoClicked;

        public void Load(string adUnit)
        {
            // The application context is used, so loading does not depend on an activity.
            Context context = global::Android.App.Application.Context;
            _ad = new InterstitialAd(context);

            _ad.AdUnitId = adUnit;

            intlistener = new InterstitialAdListener(_ad);
            intlistener.AdVideoLoaded += AdMobListener_AdVideoLoaded;
            intlistener.OnAdFailedToReceive += AdMobListener_AdVideoFailedReceived;
            // The opened callback is reported as completed, and this handler is never detached.
            intlistener.AdVideoOpened += AdMobListener_AdVideoCompleted;
            intlistener.AdVideoClicked += AdMobListener_AdVideoClicked;
            _ad.AdListener = intlistener;

            // Built after the listener is attached, so the callbacks from this load are received.
            AdRequest.Builder adRequest = new AdRequest.Builder();
            // Throws if PlayerName is null.
            if (UserInfo.PlayerName.ToLower() == "demo tes")
            {
                adRequest.AddTestDevice("TEST_DEVICE_ID");
            }
            _ad.LoadAd(adRequest.Build());
        }

        public bool IsLoaded()
        {
            if (intlistener != null)
            {
                return intlistener.AdIsLoaded();
            }

            return false;
        }

        public void Show()
        {
            // Throws NullReferenceException if Load has not run yet, because intlistener is still
            // null.
            if (intlistener.AdIsLoaded())
            {
                intlistener.ShowAd();
            }
        }

        private void AdMobListener_AdVideoLoaded(object sender, EventArgs e)
        {
            // Detaches after the load; a new Load attaches again.
            intlistener.AdVideoLoaded -= AdMobListener_AdVideoLoaded;

            if (AdVideoLoaded != null)
            {
                AdVideoLoaded(this, null);
            }
        }
        private void AdMobListener_AdVideoFailedReceived(object sender, EventArgs e)
        {
            // Detaches after the first failure; a new Load attaches again.
            intlistener.OnAdFailedToReceive -= AdMobListener_AdVideoFailedReceived;

            if (AdVideoFailedReceived != null)
            {
                AdVideoFailedReceived(this, null);
            }
        }

        /// <summary>
        /// AdVideoCompleted here only means the ad was opened.
        /// </summary>
        private void AdMobListener_AdVideoCompleted(object sender, EventArgs e)
        {
            if (AdVideoCompleted != null)
            {
                AdVideoCompleted(this, null);
            }

        }

        private void AdMobListener_AdVideoNotCompleted(object sender, EventArgs e)
        {
            if (AdVideoNotCompleted != null)
            {
                AdVideoNotCompleted(this, null);
            }
        }

        private void AdMobListener_AdVideoClicked(object sender, EventArgs e)
        {
            // Handles only the first click per Load.
            intlistener.AdVideoClicked -= AdMobListener_AdVideoClicked;
            if (AdVideoClicked != null)
            {
                AdVideoClicked(this, null);
            }

            // Unlike the Galvorio wrapper, the time is stored before the flag is set, and only
            // once per click.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("dataultimoclick", DateTime.Now);

            Common.Global.ResumeFromInterstitial = true;
        }
    }
}
