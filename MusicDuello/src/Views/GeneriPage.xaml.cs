/*
 * Lets the player pick what to play (all genres, one genre, or an artist) and starts the game
 * through the shared App.GeneriModel. Global.CurrentView works as a latch: each tap handler sets
 * it to "GamePage" before starting, so further taps are ignored until OnAppearing sets it back to
 * "GeneriPage". On appearing the page also stops any playing track and calls
 * CaricaVideoAdMobInt(false) on the game model.
 */
using MusicDuello.UserControls;
using MusicDuello.ViewModels;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using Xamarin.Forms;
using System.Linq;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GeneriPage
    {
        GeneriViewModel _model;

        public GeneriPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            _model = App.GeneriModel;
            BindingContext = _model;
            _model.View = this;
        }

        void grdGenere_Clicked(object sender, System.EventArgs e)
        {
            // Setting the marker before starting means a second quick tap finds "GamePage" and
            // does nothing.
            if (Global.CurrentView != "GamePage")
            {
                Global.CurrentView = "GamePage";

                var grdGenere = ((ICustomContentView)sender);
                var genereKey = grdGenere.Tag.ToString();
                // FirstOrDefault yields null when no genre has this code; for "ALL" the result is
                // not used.
                var singoloGenere = Global.Generi.Where(g => g.Codice == genereKey).FirstOrDefault();

                if (genereKey == "ALL")
                {
                    _model.GiocoCompleto();
                }
                else
                {
                    _model.GiocoSingoloGenere(singoloGenere);
                }
            }
        }


        void grdArtista_Clicked(object sender, System.EventArgs e)
        {
            if (Global.CurrentView != "GamePage")
            {
                Global.CurrentView = "GamePage";

                var grdArtista = ((ICustomContentView)sender);
                var artistaKey = grdArtista.Tag.ToString();
                // The tile's Tag must match an artist Key; with no match, null is passed on as it
                // is.
                var artista = Global.Artisti.Where(g => g.Key == artistaKey).FirstOrDefault();
                _model.GiocaPerArtista(artista);

            }
        }

        void grdRevival_Clicked(object sender, System.EventArgs e)
        {
            if (Global.CurrentView != "GamePage")
            {
                Global.CurrentView = "GamePage";

                var grdRevival = ((ICustomContentView)sender);
                var revivalKey = grdRevival.Tag.ToString();
                // Revival tiles are looked up in Global.Artisti just like artist tiles and start
                // the same artist game.
                var revival = Global.Artisti.Where(g => g.Key == revivalKey).FirstOrDefault();
                _model.GiocaPerArtista(revival);
            }
        }

        protected override void OnAppearing()
        {
            // Resetting the marker here re-enables the tap handlers once the player returns to
            // this page.
            Global.CurrentView = "GeneriPage";
            App.GameModel.StopTrack();
            App.GameModel.CaricaVideoAdMobInt(false);
        }

        protected override void OnDisappearing()
        {
            // Forces a full garbage collection every time the page is left.
            System.GC.Collect();
        }
    }
}
