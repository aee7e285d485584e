/*
 * Runs the duel startup screen. It registers with App.DuelloModel as StartupView and opens
 * App.DuelloPage modally for a public challenge, a new private match or joining a private match by
 * key. The three start handlers act only while Global.CurrentView is not "DuelloPage" and set it
 * straight away, which blocks a second push from a repeated tap. Each also clears
 * Global.RisultatoGioco. Appearing sets the view name back to "DuelloStartupPage", stops the track
 * and refreshes the startup data.
 */
using System;
using MusicDuello.Common;
using MusicDuello.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    public partial class DuelloStartupPage : BasePage
    {
        private DuelloViewModel _model;

        public DuelloStartupPage()
        {
            InitializeComponent();
            _model = App.DuelloModel;
            _model.StartupView = this;
            
            this.BindingContext = _model;

            NavigationPage.SetHasNavigationBar(this, false);
        }

        /// <summary>
        /// The public challenge pushes the duel page first and prepares the model afterwards.
        /// btnCreaPartita_Tap does the reverse and prepares the model before pushing.
        /// </summary>
        async void btnInizioSfida_Tap(object sender, EventArgs e)
        {
            if (Global.CurrentView != "DuelloPage")
            {
                Global.CurrentView = "DuelloPage";
                Global.RisultatoGioco = false;

                _model.PartitaPrivata = false;
                await this.Navigation.PushModalAsync(App.DuelloPage);

                _model.Reset(false);
                _model.Inizializza();
                _model.PlayGame();
            }
        }

        async void btnClassifica_Tap(object sender, EventArgs e)
        {
            _model.VisualizzaClassificheDuelloDaStartup();
        }

        /// <summary>
        /// Creates a private match with an empty key and starts it with no key entered.
        /// </summary>
        async void btnCreaPartita_Tap(object sender, EventArgs e)
        {
            if (Global.CurrentView != "DuelloPage")
            {
                Global.CurrentView = "DuelloPage";
                Global.RisultatoGioco = false;
                _model.Reset();
                _model.Inizializza();

                _model.RichiestaChiaveIsVisible = false;

                _model.PartitaPrivata = true;
                _model.RichiestaChiavePrivata = "";

                _model.PlayGame();

                await this.Navigation.PushModalAsync(App.DuelloPage);
            }
        }

        /// <summary>
        /// Resets the model, shows the key prompt and moves focus to the key entry.
        /// </summary>
        void btnEntraPartita_Tap(object sender, EventArgs e)
        {
            _model.Reset();
            _model.VisualizzaRichiestaChiave();
            this.txtInserisciChiave.Focus();
        }

        void btnAnnullaRichiestaChiave_Click(object sender, EventArgs e)
        {
            _model.RichiestaChiavePrivata = "";
            _model.RichiestaChiaveIsVisible = false;
        }

        async void btnRichiestaConfermaChiave_Click(object sender, EventArgs e)
        {
            // A key made only of spaces trims to "" and is ignored, as is a tap while the duel
            // page is already current.
            if (_model.RichiestaChiavePrivata.Trim() != "" && Global.CurrentView != "DuelloPage")
            {
                Global.CurrentView = "DuelloPage";
                Global.RisultatoGioco = false;

                _model.Inizializza();

                _model.RichiestaChiaveIsVisible = false;

                _model.Reset(false);
                _model.PartitaPrivata = true;
                _model.PlayGame();

                await this.Navigation.PushModalAsync(App.DuelloPage);
            }
        }

        /// <summary>
        /// Caps the key at five characters. Typing a sixth after "ABCDE" writes "ABCDE" back to the
        /// model; a paste jumping from "AB" to seven characters writes "AB".
        /// </summary>
        void txtInserisciChiave_Changed(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue.Length > 5)
            {
                _model.RichiestaChiavePrivata = e.OldTextValue;
            }
        }

        protected override void OnAppearing()
        {
            Global.CurrentView = "DuelloStartupPage";
            App.DuelloModel.StopTrack();
            App.DuelloModel.RefreshDatiStartup();
        }
    }
}
