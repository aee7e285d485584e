using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Views;

namespace MusicDuello.ViewModels
{
    /// <summary>
    /// View model for the genre page: the genres, artists and revival lists come from
    /// BaseViewModel; a tap prepares the single-player game and opens it.
    /// </summary>
    public class GeneriViewModel : BaseViewModel
    {
        private GeneriPage _view;

        public GeneriViewModel()
        {
        }

        public new GeneriPage View
        {
            get { return _view; }
            set { _view = value; base.View = value; }
        }

        /// <summary>
        /// Game over all genres: each track comes from a genre drawn at random.
        /// </summary>
        public async void GiocoCompleto()
        {
            App.GameModel.ImpostaGioco(TipoGiocoEnum.TuttiIGeneri, new CodiceDescr("ALL", ResX.AppResources.tuttiigeneri) { MixRadio = true }, null);
            await AvviaGioco();
        }

        public async void GiocoSingoloGenere(CodiceDescr genere)
        {
            // An unknown genre starts nothing; the page accepts a new tap.
            if (genere == null)
            {
                Global.CurrentView = "GeneriPage";
                return;
            }
            App.GameModel.ImpostaGioco(TipoGiocoEnum.PerGenere, genere, null);
            await AvviaGioco();
        }

        /// <summary>
        /// Game on one artist's tracks; revival tiles come here too.
        /// </summary>
        public async void GiocaPerArtista(ArtistaEnt artista)
        {
            if (artista == null)
            {
                Global.CurrentView = "GeneriPage";
                return;
            }
            App.GameModel.ImpostaGioco(TipoGiocoEnum.SingoloArtista, new CodiceDescr(artista.Key, artista.Nome), artista);
            await AvviaGioco();
        }

        /// <summary>
        /// Opens the game page, then prepares the tracks; the page shows the start button once
        /// they are ready.
        /// </summary>
        private async Task AvviaGioco()
        {
            App.GameModel.ModalitaGioco = App.MainModel.ModalitaGioco;
            Global.RisultatoGioco = false;
            await View.Navigation.PushModalAsync(App.GamePage);
            await App.GameModel.InizializzaGame();
        }
    }
}
