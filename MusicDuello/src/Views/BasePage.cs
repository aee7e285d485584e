using MusicDuello.Common.Services;
using MusicDuello.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    public class BasePage : ContentPage
    {
        protected UserControls.ICustomAdView ad1;
        public BasePage()
        {
            // The banner is built on Appearing, when named XAML elements can be found by name.
            this.Appearing += BasePage_Appearing;
        }

        private Grid banner;
        private void BasePage_Appearing(object sender, EventArgs e)
        {
            // Only pages whose XAML has a Grid named "banner" get an ad, once: a page that appears
            // again, or that put its own ad in the grid, keeps the ad it has. Any other element
            // with that name makes this cast throw.
            banner = (Grid)this.FindByName("banner");
            if (banner!= null && banner.Children.Count == 0 && Common.Global.GlobalSettings.AdMob.BannerAbilitato)
            {
                // The banner kind decides between the Google and the HMS ad view. Any value other
                // than Google gets the HMS view.
                if (Common.Global.TipoBanner == Common.Global.TipoBannerEnum.GoogleServices)
                {
                    ad1 = new UserControls.CustomAdGMSView();
                }
                else
                {
                    ad1 = new UserControls.CustomAdHMSView();
                }

                ad1.AdUnitSize = "smallbanner";
                ad1.AdClicked += Ad_AdClicked;
                // The grid gets its height only when an ad is added, so a page without ads keeps
                // its XAML height.
                banner.HeightRequest = 60;
                // The cast assumes every ICustomAdView implementation is also a View.
                banner.Children.Add((View)ad1);
            }
        }

        private void Ad_AdClicked(object sender, EventArgs e)
        {
        }
    }
}
