/*
 * Wraps an interstitial ad and turns the ad SDK's callbacks into .NET events for load, load
 * failure, open and click. ShowAd and AdIsLoaded both check the wrapped ad's IsLoaded state, so
 * the ad is shown only after it has loaded. A click and leaving the application are handled alike:
 * both raise AdVideoClicked and store the current time under "dataultimoclick".
 */
using System;
using Plugin.Settings;

namespace MusicDuello.Droid.AdMob
{
    public class InterstitialAdListener : global::Android.Gms.Ads.AdListener
    {
        private readonly global::Android.Gms.Ads.InterstitialAd _ad;

        public InterstitialAdListener(global::Android.Gms.Ads.InterstitialAd ad)
        {
            _ad = ad;
        }

        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
            // Each event is raised only when it has a subscriber; with none, the callback does
            // nothing beyond the base call.
            if (AdVideoLoaded != null)
            {
                AdVideoLoaded(this, new EventArgs());
            }
        }
        public event EventHandler<EventArgs> AdVideoLoaded;

        public void ShowAd()
        {
            if (_ad.IsLoaded)
            {
                _ad.Show();
            }
        }

        public bool AdIsLoaded()
        {
            return _ad.IsLoaded;
        }

        public override void OnAdFailedToLoad(int errorCode)
        {
            if (OnAdFailedToReceive != null)
            {
                OnAdFailedToReceive(this, new EventArgs());
            }
        }
        public event EventHandler<EventArgs> OnAdFailedToReceive;

        public override void OnAdOpened()
        {
            base.OnAdOpened();
            if (AdVideoOpened != null)
            {
                AdVideoOpened(this, new EventArgs());
            }
        }
        public event EventHandler<EventArgs> AdVideoOpened;

        public override void OnAdClicked()
        {
            base.OnAdClicked();
            if (AdVideoClicked != null)
            {
                AdVideoClicked(this, new EventArgs());
            }
            // The time is stored after the handlers run, so a handler that reads this setting
            // still sees the previous click time.
            CrossSettings.Current.AddOrUpdateValue("dataultimoclick", DateTime.Now);
        }

        public override void OnAdLeftApplication()
        {
            // Leaving the app is treated as a click: it raises the same event and writes the same
            // timestamp, but without a base call.
            if (AdVideoClicked != null)
            {
                AdVideoClicked(this, new EventArgs());
            }
            CrossSettings.Current.AddOrUpdateValue("dataultimoclick", DateTime.Now);
        }
        public event EventHandler<EventArgs> AdVideoClicked;
    }
}
