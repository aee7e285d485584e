/*
 * Home screen of the game, bound to the shared App.MainModel. The constructor collects nine menu
 * tiles into Tiles. OnAppearing then starts the background music, grows the tiles into view one by
 * one and starts two timers that each spin a random tile. It also waits for a network connection,
 * loads the initial info once and records an app access for the goals. Tile taps zoom the tapped
 * tile and hand navigation to the view model, and most of them record the target in
 * Global.CurrentView so repeated taps are ignored. Leaving the app takes two back presses within 5
 * seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MusicDuello.ViewModels;
using Plugin.Settings;
using MusicDuello.Common.Services;
using MusicDuello.Common.Entities;
using MusicDuello.UserControls;
using MusicDuello.Common;
using MusicDuello.ResX;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Shared App.MainModel instance; the constructor sets its View to this page so the model
        /// can act on it.
        /// </summary>
        private MainViewModel _model;
        /// <summary>
        /// The only tiles the timers can pick from, filled once in the constructor; the index drawn
        /// by rand is a position in this list.
        /// </summary>
        private List<CustomImage> Tiles;
        uint durataZoom = 300;  //durata dello zoom
        private double ingrandimento = 2.0; //fattore di ingrandimento pulsanti
        /// <summary>
        /// Both timers are created and subscribed in OnAppearing and stopped in OnDisappearing.
        /// </summary>
        private ITimerService Timer1;
        private ITimerService Timer2;

        /// <summary>
        /// Seeded from the clock ticks cast to int.
        /// </summary>
        private Random rand = new Random((int)DateTime.Now.Ticks);
        private int ultimoRnd = -1; //memorizza l'ultimo valore casuale generato per ruotare le immagini della pagina principale
        private DateTime lastTimeBackButton = DateTime.MinValue; //per controllare l'uscita dal gioco


        #region OPEN

        public MainPage()
        {
            InitializeComponent();
            _model = App.MainModel;
            _model.View = this;
            BindingContext = _model;
            NavigationPage.SetHasNavigationBar(this, false);

            // A tile on the page that is not added here never takes part in the random rotation.
            Tiles = new List<CustomImage>();
            Tiles.Add(imgFbLogin);
            Tiles.Add(imgObiettivi);
            Tiles.Add(imgModScelta);
            Tiles.Add(imgModVoce);
            Tiles.Add(imgDuello);
            Tiles.Add(imgClassifica);
            Tiles.Add(imgClassificaDuello);
            Tiles.Add(imgImpostazioni);
            Tiles.Add(imgAbout);

            // Two separate media services are created; SoundServiceMain is the one that plays and
            // stops the background music in this page.
            Global.SoundService = Global.CreateService.MediaService();
            Global.SoundServiceMain = Global.CreateService.MediaService();
        }

        /// <summary>
        /// Each step is awaited in order, so the timers start only after all tiles are shown, and
        /// the goal check runs only after the network is back and the initial info has been loaded.
        /// </summary>
        protected async override void OnAppearing()
        {
            // The click guards compare CurrentView with their target page, so resetting it here
            // lets the same tile be tapped again after returning.
            Global.CurrentView = "MainPage";
            if (Global.MusicaAttiva)
            {
                Global.SoundServiceMain.CreateAudioFromResource("gamemusic");
                Global.SoundServiceMain.PlayAudio();
            }

            //visualizzo i pulsanti
            await imgFbLogin.ScaleTo(1, 250);
            // Each ScaleTo is awaited in turn, so the nine tiles grow one after another at 250 ms
            // each, about 2.25 s in all.
            await imgObiettivi.ScaleTo(1, 250);
            await imgModScelta.ScaleTo(1, 250);
            await imgModVoce.ScaleTo(1, 250);
            await imgDuello.ScaleTo(1, 250);
            await imgClassifica.ScaleTo(1, 250);
            await imgClassificaDuello.ScaleTo(1, 250);
            await imgImpostazioni.ScaleTo(1, 250);
            await imgAbout.ScaleTo(1, 250);

            // Both tick handlers draw from the same rand and share ultimoRnd.
            Timer1 = Global.CreateService.TimerService("Timer1");
            Timer1.Tick += Timer1_Tick;
            Timer1.Start(1000, 10000);

            Timer2 = Global.CreateService.TimerService("Timer2");
            Timer2.Tick += Timer2_Tick;
            Timer2.Start(2000, 10000);

            // The title fade and scale run together over 3000 ms; the WhenAll task is not awaited,
            // so the network check starts while the title is still animating.
            Task[] t = new Task[2];
            t[0] = imgTitolo.FadeTo(1, 3000);
            t[1] = imgTitolo.ScaleTo(1, 3000);
            Task.WhenAll(t);

            await AttendReteDati();

            // The global flag makes the initial info load happen at most once per run, even when
            // the page appears again.
            if (!Global.InfoInizialiRicevute)
            {
                await Inizializza();
            }

            // Set only after AttendReteDati returns, which enables the click handlers that check
            // ReteDatiDisponibile.
            Global.ReteDatiDisponibile = true;
            App.ObiettiviGioco.ControllaObiettivoPartita(Caratteristiche.AccessiApp, 0);

            if (Global.VisualizzaIntro) { _model.IntroIsVisible = true; }

            Global.adMobInterstitial = Global.CreateService.MonetizeServices();
        }

        /// <summary>
        /// If the network is there at the start, this only hides the status bar. Otherwise it shows
        /// the "no network" text and polls once a second with no time limit until the device
        /// reports a connection.
        /// </summary>
        public async Task AttendReteDati()
        {
            if (!Global.DeviceService.IsNetworkAvailable)
            {
                // While this is false, the tile handlers that require the data network do nothing.
                Global.ReteDatiDisponibile = false;
                _model.StatusBarIsVisible = true;
                _model.StatusBarText = AppResources.retenonrilevata;
                do
                {
                    await Task.Delay(1000);
                } while (!Global.DeviceService.IsNetworkAvailable);
            }

            _model.StatusBarIsVisible = false;
            _model.StatusBarText = "";
        }

        /// <summary>
        /// Any exception from loading is discarded, so OnAppearing still goes on to mark the
        /// network available and check the goal.
        /// </summary>
        private async Task Inizializza()
        {
            if (!Global.InfoInizialiRicevute)
            {
                try { await App.MainModel.LeggeInfoIniziali(); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// The timers are only created in OnAppearing and may be null here; the music stops all the
        /// same.
        /// </summary>
        protected override void OnDisappearing()
        {
            // Exceptions from stopping the timers or the music are swallowed so the page can
            // always disappear.
            try
            {
                Timer1?.Stop();
                Timer2?.Stop();
                Global.SoundServiceMain.StopAudio();
            }
            catch { }
        }

        #endregion

        #region HANDLING


        /// <summary>
        /// Draws a tile index different from the last one drawn by either timer, because ultimoRnd
        /// is shared. The loop needs at least two tiles to end; the nine added in the constructor
        /// meet this.
        /// </summary>
        private async void Timer1_Tick(object sender, EventArgs e)
        {
            int r1 = 0;
            do
            {
                r1 = rand.Next(0, Tiles.Count);
            } while (r1 == ultimoRnd); //estraggo un nuovo valore sono se non è uguale a quello precedente
            ultimoRnd = r1;
            // Rotation lasts a random 4000–5999 ms; the tile is then put back at 0° for its next turn.
            await Tiles.ElementAt(r1).RotateXTo(360, (uint)rand.Next(4000, 6000));
            Tiles.ElementAt(r1).CancelAnimations();
            Tiles.ElementAt(r1).RotationX = 0;
        }

        /// <summary>
        /// Same logic as Timer1_Tick; sharing rand and ultimoRnd keeps the two timers from spinning
        /// the same tile twice in a row.
        /// </summary>
        private async void Timer2_Tick(object sender, EventArgs e)
        {
            int r1 = 0;
            do
            {
                r1 = rand.Next(0, Tiles.Count);
            } while (r1 == ultimoRnd); //estraggo un nuovo valore sono se non è uguale a quello precedente   
            ultimoRnd = r1;
            await Tiles.ElementAt(r1).RotateXTo(360, (uint)rand.Next(4000, 6000));
            Tiles.ElementAt(r1).CancelAnimations();
            Tiles.ElementAt(r1).RotationX = 0;
        }


        #region CLICK - BOTTON


        /// <summary>
        /// Checks the device network directly rather than ReteDatiDisponibile, and leaves
        /// CurrentView unchanged.
        /// </summary>
        private void AccediFb_Click(object sender, EventArgs e)
        {
            if (Global.DeviceService.IsNetworkAvailable)
            {
                _model.IntroIsVisible = false;
                AccediFB();
            }
        }

        /// <summary>
        /// Zooms the tile up, waits for the goals view, then shrinks it back in durataZoom/2, i.e.
        /// 150 ms; the other handlers snap back in 1 ms.
        /// </summary>
        private async void Obiettivi_Click(object sender, EventArgs e)
        {
            if (Global.ReteDatiDisponibile && Global.CurrentView != "ObiettiviPage")
            {
                _model.IntroIsVisible = false;
                Global.CurrentView = "ObiettiviPage";
                await imgObiettivi.ScaleTo(ingrandimento, durataZoom);
                await _model.VisualizzaObiettivi();
                await imgObiettivi.ScaleTo(1, durataZoom/2);
            }
        }

        /// <summary>
        /// ModalitaGioco is set before SceltaGenere so the genre choice runs in text mode; the
        /// voice handler below differs only in mode and tile.
        /// </summary>
        private async void PerGenere_Click(object sender, EventArgs e)
        {
            if (Global.ReteDatiDisponibile && Global.CurrentView != "GeneriPage")
            {
                _model.IntroIsVisible = false;
                await imgModScelta.ScaleTo(ingrandimento, durataZoom);
                _model.ModalitaGioco = ModalitaGiocoEnum.PerGenereMusicale;
                await _model.SceltaGenere();
                // A 1 ms duration resets the tile to normal size almost at once.
                await imgModScelta.ScaleTo(1, 1);
            }
        }

        private async void PerGenereVoce_Click(object sender, EventArgs e)
        {
            if (Global.ReteDatiDisponibile && Global.CurrentView != "GeneriPage")
            {
                _model.IntroIsVisible = false;
                await imgModVoce.ScaleTo(ingrandimento, durataZoom);
                _model.ModalitaGioco = ModalitaGiocoEnum.PerGenereMusicaleVoce;
                await _model.SceltaGenere();
                await imgModVoce.ScaleTo(1, 1);
            }
        }

        /// <summary>
        /// GiocoDuello is not awaited, so the tile snaps back as soon as the call returns.
        /// </summary>
        private async void Duello_Click(object sender, EventArgs e)
        {
            if (Global.ReteDatiDisponibile && Global.CurrentView != "DuelloStartupPage")
            {
                _model.IntroIsVisible = false;
                Global.CurrentView = "DuelloStartupPage";
                await imgDuello.ScaleTo(ingrandimento, durataZoom);
                _model.GiocoDuello();
                await imgDuello.ScaleTo(1, 1);                
            }
        }

        private async void ClassificaDuello_Click(object sender, EventArgs e)
        {
            if (Global.ReteDatiDisponibile && Global.CurrentView != "ClassificaDuelloPage")
            {
                _model.IntroIsVisible = false;
                Global.CurrentView = "ClassificaDuelloPage";
                await imgClassificaDuello.ScaleTo(ingrandimento, durataZoom);
                await _model.VisualizzaMenuClassificheDuello();
                await imgClassificaDuello.ScaleTo(1, 1);
            }
        }

        private async void Classifica_Click(object sender, EventArgs e)
        {
            if (Global.ReteDatiDisponibile && Global.CurrentView != "ClassificaPage")
            {
                _model.IntroIsVisible = false;
                Global.CurrentView = "ClassificaPage";
                await imgClassifica.ScaleTo(ingrandimento, durataZoom);
                await _model.VisualizzaMenuClassifiche();
                await imgClassifica.ScaleTo(1, 1);
            }
        }

        /// <summary>
        /// Settings and About have no network check, so they work while AttendReteDati is still
        /// waiting.
        /// </summary>
        private async void Impostazioni_Click(object sender, EventArgs e)
        {
            if (Global.CurrentView != "ImpostazioniPage")
            {
                _model.IntroIsVisible = false;
                Global.CurrentView = "ImpostazioniPage";
                await imgImpostazioni.ScaleTo(ingrandimento, durataZoom);
                await _model.VisualizzaImpostazioni();
                await imgImpostazioni.ScaleTo(1, 1);
            }
        }

        private async void About_Click(object sender, EventArgs e)
        {
            if (Global.CurrentView != "AboutPage")
            {
                _model.IntroIsVisible = false;
                Global.CurrentView = "AboutPage";
                await imgAbout.ScaleTo(ingrandimento, durataZoom);
                await _model.VisualizzaAbout();
                await imgAbout.ScaleTo(1, 1);
            }
        }

        private void btnChiudiIntro_Click(object sender, EventArgs e)
        {
            _model.ChiudiIntro();
        }

        private void btnChiudiEndSupport_Click(object sender, EventArgs e)
        {
            _model.ChiudiEndSupport();
        }

        /// <summary>
        /// The modal push is not awaited, so AccediFb_Click returns right away.
        /// </summary>
        private void AccediFB()
        {
            Navigation.PushModalAsync(new LoginPage());
        }

        #endregion



        #endregion

        #region MAIN PAGE CLOSE

        /// <summary>
        /// The first press, or any press more than 5 s after the last recorded one, shows the exit
        /// toast and records the time. A press within 5 s stores "status" = "offline" and closes
        /// the app. For example, presses at 0 s and 3 s close the app, while a press at 7 s only
        /// shows the toast again. Both paths return true, so the default back navigation never
        /// runs.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (lastTimeBackButton == DateTime.MinValue ||  lastTimeBackButton.AddSeconds(5).CompareTo(DateTime.Now) < 0)
            {
                lastTimeBackButton = DateTime.Now;
                Common.Global.CreateService.AndroidServices().ShowToast(AppResources.confermauscita, true);
            }
            else
            {                
                CrossSettings.Current.AddOrUpdateValue("status", "offline");
                _model.CloseApp();
                return true;
            }
            return true;            
        }
        
        #endregion

    }
}
