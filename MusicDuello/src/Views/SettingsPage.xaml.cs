/*
 * Code-behind for the settings screen. It binds to the view model shared through App, points that
 * model's View at itself, and hands each shown button click to one model method, so the settings
 * logic lives in the view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MusicDuello.ViewModels;
using MusicDuello.Common;
using MusicDuello.Common.Services;
using MusicDuello.ResX;
using MusicDuello.UserControls;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : BasePage
    {
        SettingsViewModel _model;

        #region OPEN

        public SettingsPage()
        {
            InitializeComponent();
            _model = App.SettingsModel;
            // The model is shared, so each new SettingsPage takes it over from any earlier
            // instance.
            _model.View = this;
            BindingContext = _model;
            NavigationPage.SetHasNavigationBar(this, false);
            // Subscribed to Appearing, so the model is re-initialised every time the page is
            // shown, not only once at creation.
            Appearing += SettingsPage_Appearing;
        }

        private void SettingsPage_Appearing(object sender, EventArgs e)
        {
            _model.Inizializza();
        }

        #endregion


        #region HANDLING

        private void btnConfermaPlayerName_Click(object sender, EventArgs e)
        {
            _model.ConfermaPlayerName();
   
        }


        /// <summary>
        /// Connect and disconnect are separate buttons, each mapped to its own model call.
        /// </summary>
        private void btnConnettiFacebook_Click(object sender, EventArgs e)
        {
            _model.AccessoFacebook();
        }

        private void btnDisconnettiFacebook_Click(object sender, EventArgs e)
        {
            _model.DisconnettiFacebook();
        }

        private void btnScegliSfondo_Click(object sender, EventArgs e)
        {
            _model.ScegliSfondo();
        }


        #endregion

    }
}
