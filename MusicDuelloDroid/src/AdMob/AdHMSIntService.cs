/*
 * Wraps an interstitial ad from the Galvorio ads library behind IMonetizeServices. Load builds a
 * fresh ad and a nested listener, subscribes private handlers to the listener's events and starts
 * the request. The library then calls the listener's overrides, which raise the listener's events,
 * and the private handlers raise them again as the wrapper's own events with the wrapper as
 * sender. IsLoaded and Show ask the listener about the current ad, so they only see the ad from
 * the most recent Load. A click also sets the shared ResumeFromInterstitial flag and stores the
 * current time in the settings.
 */
using Android.OS;
using Com.Galvorio.Hms.Ads;
using static MusicDuello.Common.Global;
using MusicDuello.Common.Services;
using System;
using Xamarin.Forms;
using Context = Android.Content.Context;

namespace MusicDuello.Droid.AdMob
{
    /// <summary>
    /// Galvorio interstitial behind IMonetizeServices; the Java.Lang.Object base allows passing it to
    /// Java.
    /// </summary>
    public class AdHMSIntService : Java.Lang.Object, IMonetizeServices
    {

        /// <summary>
        /// Replaced on every Load; the listener keeps its own reference to the same ad.
        /// </summary>
        private InterstitialAd _ad;
        /// <summary>
        /// Null until the first Load; IsLoaded and Show reach the ad only through this field.
        /// </summary>
        InterstitialAdListener intlistener;
        private Android.Content.Context androidContext;

        public event EventHandler<EventArgs> AdVideoLoaded;
        public event EventHandler<EventArgs> AdVideoFailedReceived;
        public event EventHandler<EventArgs> AdVideoCompleted;
        public event EventHandler<EventArgs> AdVideoNotCompleted;
        public event EventHandler<EventArgs> AdVideoClicked;

        bool videoIsLoaded;
        bool videoIsCompleted;


        public bool VideoIsLoaded { get => videoIsLoaded; }
        public bool VideoIsCompleted { get => videoIsCompleted; }

        public AdHMSIntService()
        {
            // Uses the application context rather than an activity, so Load can build an ad
            // without a screen being passed in.
            androidContext = global::Android.App.Application.Context;
            videoIsCompleted = false;
            videoIsLoaded = false;
        }

        public void Init()
        {
            // Stores the same application context the constructor already set; Load reads whatever
            // is in androidContext when it runs.
            androidContext = Android.App.Application.Context;
        }

        /// <summary>
        /// Each call makes a new ad and listener; handlers on earlier listeners stay attached.
        /// </summary>
        public void Load(string adUnit)
        {
            _ad = new InterstitialAd(androidContext);

            _ad.AdId = adUnit;

            intlistener = new InterstitialAdListener(_ad);
            intlistener.AdVideoLoaded += AdMobListener_AdVideoLoaded;
            intlistener.OnAdFailedToReceive += AdMobListener_AdVideoFailedReceived;
            // The opened callback is reported as completed; AdVideoNotCompleted is never raised
            // here.
            intlistener.AdVideoOpened += AdMobListener_AdVideoCompleted;
            intlistener.AdVideoClicked += AdMobListener_AdVideoClicked;
            // Assigned after the handlers are subscribed, so callbacks that follow LoadAd already
            // reach the wrapper.
            _ad.AdListener = intlistener;


            // An empty request with default parameters.
            AdParam adParam = new AdParam.Builder().Build();

            // This local is fixed at false, so only the player name below can cause the swap.
            bool test = false;
            // Throws if UserInfo.PlayerName is null. For this name the ad id is swapped before
            // LoadAd.
            if (UserInfo.PlayerName.ToLower() == "demo tes" || test)
            {
                _ad.AdId = "testb4znbuh3n2";
            }

            // Returns before the ad arrives; the outcome comes later through OnAdLoaded or
            // OnAdFailed on the listener.
            _ad.LoadAd(adParam);
        }

        public bool IsLoaded()
        {
            // Before any Load there is no listener, so the answer is false instead of an
            // exception.
            if (intlistener != null)
            {
                return intlistener.AdIsLoaded();
            }

            return false;
        }

        public void Show()
        {
            // Throws NullReferenceException if Load has not run yet.
            if (intlistener.AdIsLoaded()){

                // ShowAd checks IsLoaded again, so a state change between the two checks only
                // skips the show.
                intlistener.ShowAd();
            }
        }

        /// <summary>
        /// Raises again with the wrapper as sender and null args, so subscribers never see the
        /// listener; the other handlers below follow the same pattern.
        /// </summary>
        private void AdMobListener_AdVideoLoaded(object sender, EventArgs e)
        {
            if (AdVideoLoaded != null)
            {
                AdVideoLoaded(this, null);
            }
        }

        private void AdMobListener_AdVideoFailedReceived(object sender, EventArgs e)
        {
            if (AdVideoFailedReceived != null)
            {
                AdVideoFailedReceived(this, null);
            }
        }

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
            if (AdVideoClicked != null)
            {
                AdVideoClicked(this, null);
            }

            // Marks that the app will come back from the ad after a click.
            Common.Global.ResumeFromInterstitial = true;

            // Written after the subscribers have run, so a handler that reads this setting still
            // sees the earlier click time.
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("dataultimoclick", DateTime.Now);


        }

        /// <summary>
        /// Turns Galvorio AdListener callbacks into .NET events for the wrapper.
        /// </summary>
        public class InterstitialAdListener : AdListener
        {
            /// <summary>
            /// Fixed at construction, so each listener only reports on the ad made in the same
            /// Load.
            /// </summary>
            readonly InterstitialAd _ad;

            public InterstitialAdListener(InterstitialAd ad)
            {
                _ad = ad;
            }

            public override void OnAdLoaded()
            {
                base.OnAdLoaded();

                if (AdVideoLoaded != null)
                {
                    AdVideoLoaded(this, EventArgs.Empty);
                }
                // Logs after the subscribers have run.
                System.Console.WriteLine("interstitial: OnAdLoaded");
            }

            public event EventHandler<EventArgs> AdVideoLoaded;

            public void ShowAd()
            {
                if (_ad.IsLoaded)
                {
                    _ad.Show();
                }
                // Logged even when the ad was not loaded and nothing was shown.
                System.Console.WriteLine("interstitial: ShowAd");
            }

            public bool AdIsLoaded()
            {
                return _ad.IsLoaded;
            }

            /// <summary>
            /// Does not call the base method; errorCode only reaches the log, and subscribers get
            /// EventArgs.Empty.
            /// </summary>
            public override void OnAdFailed(int errorCode)
            {
                if (OnAdFailedToReceive != null)
                {
                    OnAdFailedToReceive(this, EventArgs.Empty);
                }

                System.Console.WriteLine("interstitial: OnAdFailed - errorcode " + errorCode.ToString());
            }
            public event EventHandler<EventArgs> OnAdFailedToReceive;

            public override void OnAdOpened()
            {
                base.OnAdOpened();

                if (AdVideoOpened != null)
                {
                    AdVideoOpened(this, EventArgs.Empty);
                }
            }

            public event EventHandler<EventArgs> AdVideoOpened;


            public override void OnAdClicked()
            {
                base.OnAdClicked();
                if (AdVideoClicked != null)
                {
                    AdVideoClicked(this, EventArgs.Empty);
                }

                // Same timestamp as the wrapper writes, so a click stores it twice.
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("dataultimoclick", DateTime.Now);
            }

            public event EventHandler<EventArgs> AdVideoClicked;

        }
    }
}
