/*
 * Renders the two shared banner elements as native ad views: CustomAdGMSView as a Gms AdView and
 * CustomAdHMSView as an HMS BannerView, each registered through an assembly ExportRenderer
 * attribute. In both renderers OnElementChanged builds the native view once, when a new element
 * arrives and there is no control yet. Building picks the ad size from AdUnitSize, sets the ad id,
 * attaches a callback listener and starts loading. Later AdUnitId changes are copied onto the
 * existing control. Each listener raises OnClicked, and the renderer passes that on to the
 * element's OnClicked, so shared code learns when the ad is tapped.
 */
using System.ComponentModel;

using Android.Gms.Ads;

using Xamarin.Forms.Platform.Android;
using MusicDuello.UserControls;
using System;
using Xamarin.Forms;
using MusicDuello.Common;
using Plugin.Settings;

[assembly: ExportRenderer(typeof(CustomAdGMSView), typeof(MusicDuello.Droid.CustomAdViewRenderer))]
[assembly: ExportRenderer(typeof(CustomAdHMSView), typeof(MusicDuello.Droid.BannerAdViewRenderer))]

namespace MusicDuello.Droid
{
    public class CustomAdViewRenderer : ViewRenderer<CustomAdGMSView, AdView>
    {
        private CallbackAdListener adListener;


        public CustomAdViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomAdGMSView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                // Control is null only until SetNativeControl runs, so each renderer builds and
                // loads its ad view a single time, even if the element changes again.
                if (Control == null)
                {
                    var adView = CreateAdView();
                    SetNativeControl(adView);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Only AdUnitId is mirrored. The ad size is set only in CreateAdView, so a later
            // AdUnitSize change does not reach the view. An empty id falls back to the same fixed
            // unit id that CreateAdView uses.
            if (e.PropertyName == "AdUnitId")
            {
                Control.AdUnitId = Element.AdUnitId;
                if(Control.AdUnitId == "")
                {
                    Control.AdUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
                }
            }
        }

        private AdView CreateAdView()
        {
            var bannerView = new Android.Gms.Ads.AdView(Context);
            // "medium" gives MediumRectangle and "largebanner" gives LargeBanner; any other value,
            // including null or a different case such as "Medium", gives SmartBanner.
            switch (Element.AdUnitSize)
            {
                case "medium":
                    bannerView.AdSize = Android.Gms.Ads.AdSize.MediumRectangle;
                    break;
                case "largebanner":
                    bannerView.AdSize = Android.Gms.Ads.AdSize.LargeBanner;
                    break;
                default:
                    bannerView.AdSize = Android.Gms.Ads.AdSize.SmartBanner;
                    break;
            }

            AdRequest adRequest = null;

            // A player named "tester dev", in any letter case, gets a request marked with two test
            // devices; everyone else gets a plain request. ToLower throws if PlayerName is null.
            if(Global.UserInfo.PlayerName.ToLower() == "tester dev")
                adRequest = new AdRequest.Builder().AddTestDevice("YOUR_TEST_DEVICE_ID_1").AddTestDevice("YOUR_TEST_DEVICE_ID_2").Build();
            else
                adRequest = new AdRequest.Builder().Build();

            // MatchParent in both directions lets the Forms layout around the element decide the
            // banner's bounds.
            bannerView.LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);

            adListener = new CallbackAdListener();

            // The unit id is set before LoadAd, which needs it. An empty AdUnitId falls back to the
            // fixed banner unit id.
            bannerView.AdUnitId = Element.AdUnitId == "" ? "YOUR_ADMOB_BANNER_UNIT_ID" : Element.AdUnitId;
            adListener.OnClicked += AdListener_OnClicked;
            bannerView.AdListener = adListener;
            // Loading starts here, before OnElementChanged hands the view to SetNativeControl.
            bannerView.LoadAd(adRequest);
            return bannerView;
        }

        private void AdListener_OnClicked(object sender, EventArgs e)
        {
            Element.OnClicked(Element, e);
        }
    }
    /// <summary>
    /// Listener for the Gms banner. It raises OnClicked both for a click and for leaving the
    /// application; the other overrides only call a base method.
    /// </summary>
    public class CallbackAdListener : AdListener
    {
        private EventHandler<EventArgs> handler;

        public CallbackAdListener()
        {
        }

        public override void OnAdFailedToLoad(int p0)
        {
            base.OnAdFailedToLoad(p0);
        }
        public override void OnAdClicked()
        {
            if (OnClicked != null)
            {
                OnClicked(this, new EventArgs());
            }
        }
        public event EventHandler<EventArgs> OnClicked;
        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
        }

        public override void OnAdClosed()
        {
            base.OnAdOpened();
        }
        
        public override void OnAdImpression()
        {
            base.OnAdImpression();
        }

        public override void OnAdLeftApplication()
        {
            // Leaving the application also stores the current time under "dataultimoclick", as the
            // interstitial listener does; a direct click through OnAdClicked here stores nothing.
            base.OnAdLeftApplication();

            if (OnClicked != null)
            {
                OnClicked(this, new EventArgs());
            }
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("dataultimoclick", DateTime.Now);
        }
    }

    /// <summary>
    /// The HMS counterpart, rendering CustomAdHMSView as a Galvorio BannerView. Creation follows the
    /// same once-only rule.
    /// </summary>
    public class BannerAdViewRenderer : ViewRenderer<CustomAdHMSView, Com.Galvorio.Hms.Ads.Banner.BannerView>
    {
        private CallbackAdHMSListener adListener;
        public BannerAdViewRenderer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomAdHMSView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    var adView = CreateAdView();
                    SetNativeControl(adView);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == "AdUnitId")
            {
                // Uses the same mirroring as the Gms renderer, with the fixed HMS id as the
                // fallback when the id is empty.
                Control.AdId = Element.AdUnitId;
                if (Control.AdId == "")
                {
                    Control.AdId = "YOUR_HMS_BANNER_AD_ID";
                }
            }
        }

        private Com.Galvorio.Hms.Ads.Banner.BannerView CreateAdView()
        {
            var bannerView = new Com.Galvorio.Hms.Ads.Banner.BannerView(Context);
            // Both "medium" and "largebanner" map to the 360x144 size; every other value, null
            // included, gives 320x50.
            switch (Element.AdUnitSize)
            {
                case "medium":
                    bannerView.BannerAdSize = Com.Galvorio.Hms.Ads.BannerAdSize.BannerSize360144;
                    break;
                case "largebanner":
                    bannerView.BannerAdSize = Com.Galvorio.Hms.Ads.BannerAdSize.BannerSize360144;
                    break;
                default:
                    bannerView.BannerAdSize = Com.Galvorio.Hms.Ads.BannerAdSize.BannerSize32050;
                    break;
            }

            // The player named "tester dev", in any letter case, gets a separate ad id. Everyone
            // else gets the element's, or the fixed one when it has none.
            if (MusicDuello.Common.Global.UserInfo.PlayerName.ToLower() == "tester dev")
            { 
                bannerView.AdId = "testw6vs28auh3";
            }
            else
            {
                bannerView.AdId = Element.AdUnitId == "" ? "YOUR_HMS_BANNER_AD_ID" : Element.AdUnitId;
            }


            bannerView.LayoutParameters = new Android.Widget.LinearLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent);
            adListener = new CallbackAdHMSListener();

            adListener.OnClicked += AdListener_OnClicked;
            bannerView.AdListener = adListener;
            // The HMS request carries no test-device marking; the tester case is handled only
            // through the ad id chosen above.
            var adParam = new Com.Galvorio.Hms.Ads.AdParam.Builder().Build();
            bannerView.LoadAd(adParam);
            return bannerView;
        }

        private void AdListener_OnClicked(object sender, EventArgs e)
        {
            Element.OnClicked(Element, e);
        }
    }

    /// <summary>
    /// HMS counterpart of CallbackAdListener. It writes load, failure (with its error code) and
    /// impression events to the console. It has no leave-application override, so only a direct
    /// click raises OnClicked, and it never stores a click time.
    /// </summary>
    public class CallbackAdHMSListener : Com.Galvorio.Hms.Ads.AdListener
    {
        private EventHandler<EventArgs> handler;

        public CallbackAdHMSListener()
        {
        }

        public override void OnAdFailed(int p0)
        {
            base.OnAdFailed(p0);
            System.Console.WriteLine("OnAdFailed: " + p0.ToString());
        }
        public override void OnAdClicked()
        {
            if (OnClicked != null)
            {
                OnClicked(this, new EventArgs());
            }
        }
        public event EventHandler<EventArgs> OnClicked;
        public override void OnAdLoaded()
        {
            base.OnAdLoaded();
            System.Console.WriteLine("OnAdLoaded");
        }

        public override void OnAdClosed()
        {
            base.OnAdOpened();
        }

        public override void OnAdImpression()
        {
            base.OnAdImpression();
            System.Console.WriteLine("OnAdImpression");
        }


    }
}
