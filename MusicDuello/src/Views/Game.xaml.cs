/*
 * Drives the game screen as a thin view over the shared App.GameModel: taps are forwarded to the
 * view model, and the view model calls back into this page through its View reference for visual
 * effects such as the bonus animation and resetting the answer tiles. Global.RisultatoGioco
 * decides what happens when the page comes and goes: with a result pending, appearing shows the
 * end-of-game board and leaving keeps the model's state; otherwise appearing calls
 * MostraVideoAdMobInt(false) and leaving resets the model. Answer taps first animate the four
 * choice views, then hand the chosen index to VerificaSceltaMultipla.
 */
using System;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.ViewModels;
using MusicDuello.UserControls;
using MusicDuello.ControlsView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Game : BasePage
    {
        GameViewModel _model;

        /// <summary>
        /// Kept as uint because ScaleTo and RotateTo take their length as uint, while the wait
        /// below is an int for Task.Delay.
        /// </summary>
        uint effettoBonusMillisecond = 2500;
        int effettoAttesaBonusMillisecond = 2500;

        public Game()
        {
            InitializeComponent();

            _model = App.GameModel;
            // The view model needs this back-reference to call EffettoBonus and
            // RipristinaSceltaMultipla on the page.
            _model.View = this;

            BindingContext = _model;

            NavigationPage.SetHasNavigationBar(this, false);
        }

        public void RimuoviBanner()
        {
            banner.IsVisible = false;
        }

        protected override void OnDisappearing()
        {
            // A pending result means the game ended and its state is still needed, so the model is
            // reset only when leaving mid-game.
            if (!Global.RisultatoGioco)
            {
                _model.Reset();
            }
        }

        void lsvSceltaMultipla_SizeChanged(object sender, EventArgs e)
        {
        }

        void imgCinquanta_Click(object sender, EventArgs e)
        {
            _model.CinquantaCinquanta();
        }

        void imgStartGame_Click(object sender, EventArgs e)
        {
            _model.NuovaPartita();
        }

        async void imgNextTrack_Click(object sender, EventArgs e)
        {
            await _model.NextTrack(500);
        }


        async void sceltaTraccia_Click(object sender, EventArgs e)
        {
            // Only the unboxing of Tag and the verification are inside the try, so a Tag that is
            // not a boxed int fails silently, like any verification error.
            var el = (ICustomContentView)sender;
            try
            {
                await _model.VerificaSceltaMultipla((int)el.Tag);

            }
            catch { }
            
        }

        void GuessSong_Click(object sender, EventArgs e)
        {
            _model.RiconosciTrack();
        }

        async void mainMenu_Click(object sender, EventArgs e)
        {
            await _model.VisualizzaMenuPrincipale();
        }

        async void classifica_Click(object sender, EventArgs e)
        {
            await _model.VisualizzaClassifica();
        }

        async void nuovaPartita_Click(object sender, EventArgs e)
        {
            // Initialisation is awaited first so NuovaPartita starts from freshly prepared game
            // state.
            await _model.InizializzaGame();
            await _model.NuovaPartita();
        }

        async void dettaglioPartita_Click(object sender, EventArgs e)
        {
            // Skips the call while the detail page is already the current view, so repeated taps
            // do not open it twice.
            if (Global.CurrentView != "DettaglioPartitaPage")
            {
                await _model.VisualizzaDettaglio();
            }
        }


        protected override void OnAppearing()
        {
            Global.CurrentView = "GamePage";

            if (Global.RisultatoGioco)
            {
                _model.VisualizzaTabelloneFineGioco();
            }
            else
            {
                _model.MostraVideoAdMobInt(false);
            }
        }

        /// <summary>
        /// Effetti bonus
        /// </summary>
        public async Task EffettoBonus(string effetto)
        {
            // Only the "200" effect is handled; any other string returns at once without
            // animating. A full run lasts about 2500 + 2500 + 250 ms.
            if (effetto == "200")
            {
                _model.Bonus200IsVisible = true;
                await Task.WhenAll(
                    imgBonus200.ScaleTo(3, effettoBonusMillisecond),
                    imgBonus200.RotateTo(360, effettoBonusMillisecond)
                );
                // Scale and spin run together, then the image stays enlarged for the wait before
                // it is hidden, shrunk back and turned back to 0° for the next spin.
                await Task.Delay(effettoAttesaBonusMillisecond);
                _model.Bonus200IsVisible = false;
                await imgBonus200.ScaleTo(1,250);
                imgBonus200.Rotation = 0;
            }
        }


        async void lsvSceltaMultipla_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
        }

        public void RipristinaSceltaMultipla()
        {
            // These animations are started but not awaited, so all eight run together and the
            // method returns before they finish.
            sceltaMultiplaView0.FadeTo(1, 250);
            sceltaMultiplaView0.ScaleTo(1, 250);

            sceltaMultiplaView1.FadeTo(1, 250);
            sceltaMultiplaView1.ScaleTo(1, 250);

            sceltaMultiplaView2.FadeTo(1, 250);
            sceltaMultiplaView2.ScaleTo(1, 250);

            sceltaMultiplaView3.FadeTo(1, 250);
            sceltaMultiplaView3.ScaleTo(1, 250);
        }


        async void sceltaMultiplaView_Click(object sender, EventArgs e)
        {
            var sceltaMultiplaItemView = ((SceltaMultiplaItemView)sender);
            // ClassId must hold the tile's index, 0 to 3; it is parsed outside the try, so a
            // non-numeric value is not caught here.
            int indiceAttivata = int.Parse(sceltaMultiplaItemView.ClassId);

            // The tapped tile is enlarged at full opacity while the others shrink and dim; tapping
            // tile 2 sends it to scale 1.1 and opacity 1, and tiles 0, 1 and 3 to 0.9 and 0.8.
            await Task.WhenAll(
                sceltaMultiplaView0.FadeTo(indiceAttivata == 0 ? 1 : 0.8, 250),
                sceltaMultiplaView0.ScaleTo(indiceAttivata == 0 ? 1.1 : 0.9, 250),

                sceltaMultiplaView1.FadeTo(indiceAttivata == 1 ? 1 : 0.8, 250),
                sceltaMultiplaView1.ScaleTo(indiceAttivata == 1 ? 1.1 : 0.9, 250),

                sceltaMultiplaView2.FadeTo(indiceAttivata == 2 ? 1 : 0.8, 250),
                sceltaMultiplaView2.ScaleTo(indiceAttivata == 2 ? 1.1 : 0.9, 250),

                sceltaMultiplaView3.FadeTo(indiceAttivata == 3 ? 1 : 0.8, 250),
                sceltaMultiplaView3.ScaleTo(indiceAttivata == 3 ? 1.1 : 0.9, 250)
            );

            try
            {
                // Runs only after all eight animations finish; any exception from the check is
                // swallowed.
                await _model.VerificaSceltaMultipla(indiceAttivata);
            }catch { }
        }
    }
}
