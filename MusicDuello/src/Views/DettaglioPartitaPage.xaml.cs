/*
 * Code-behind for the match detail page: it binds to the app-wide match detail model, places a
 * banner ad in its own grid when ads are enabled, and drops the model's detail list once the page
 * goes away.
 */
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.UserControls;
using MusicDuello.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    public partial class DettaglioPartitaPage : BasePage
    {
        private DettaglioPartitaViewModel _model;

        public DettaglioPartitaPage()
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            _model = App.DettaglioPartitaModel;

            BindingContext = _model;

            //CREO BANNER AD
            if (Common.Global.GlobalSettings.AdMob.BannerAbilitato)
            {
                var ad = new CustomAdGMSView();
                // Filling the grid here means the BasePage handler, which only fills an empty
                // banner grid, adds no second ad.
                banner.Children.Add(ad);
            }
        }

        protected override void OnAppearing()
        {
            Common.Global.CurrentView = "DettaglioPartitaPage";
        }

        protected override void OnDisappearing()
        {
            _model.DettaglioPartitaList = null;
            GC.Collect(3);
        }
    }
}
