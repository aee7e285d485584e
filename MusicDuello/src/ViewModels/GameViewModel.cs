/*
 * Runs a single-player music quiz from setup to saved score. A caller sets the game with
 * ImpostaGioco, prepares it with InizializzaGame and starts it with NuovaPartita; each turn then
 * reads a page of tracks, downloads a preview and starts the answer timer, and it closes through a
 * tap, a spoken answer or a timeout, all of which meet in RegistraRisposta. Two fields hold the
 * turns together: _guidMatch, captured before each await and checked after it, lets a reset or
 * failure drop pending work, and _verificaEffettuata lets only the first answer count. FineGioco
 * stores the score, and the interstitial methods pace ads across games.
 */
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.ResX;
using MusicDuello.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MusicDuello.ViewModels
{
    /// <summary>
    /// The single-player game: a genre, all genres or one artist, answered by choosing among four
    /// titles or by speaking the title. Each turn plays a track preview; a right answer scores
    /// more the faster it comes. At the end the board is shown and the score is saved locally and
    /// to the cloud board.
    /// </summary>
    public class GameViewModel : BaseViewModel
    {
        #region "Variabili ---------------------"
        private Game _view;
        /// <summary>
        /// Replaced for every turn; the download handlers compare the event sender with it to
        /// ignore events from an earlier turn's service.
        /// </summary>
        private IMediaService _musicService;
        private IMediaService _soundService;
        private ISpeechToText _speechToText;
        private ITimerService _timerMusic;
        private Random rand = new Random();
        private TipoGiocoEnum _tipoGioco = TipoGiocoEnum.PerGenere;
        private ModalitaGiocoEnum _modalitaGioco = ModalitaGiocoEnum.PerGenereMusicale;
        private CodiceDescr _genere;
        private CodiceDescr _genereTraccia;
        private ArtistaEnt _artista;
        /// <summary>
        /// Filled by InizializzaGame, either from the artist's stored id or from a search by name.
        /// </summary>
        private string _artistId = "";
        /// <summary>
        /// Tracks available for the genre or artist; it stays 0 for all genres, where
        /// LetturaTracceMusicali asks for a count on each turn.
        /// </summary>
        private int _numTotTracce;
        /// <summary>
        /// Non-empty only while a game runs: NuovaPartita sets a new Guid, and FineGioco, Reset and
        /// VisualizzaProblemiRete clear it. Async steps capture it before awaiting and stop when it
        /// has changed.
        /// </summary>
        private string _guidMatch = "";
        private int _tracciaCorretta;
        /// <summary>
        /// True when no turn is waiting for an answer. PlayTrack_run sets it false, and the first
        /// answer, timeout, network failure or reset sets it true, so later answers and timer ticks
        /// are ignored.
        /// </summary>
        private bool _verificaEffettuata = true;
        /// <summary>
        /// _cinquantaUsato lasts the whole game and keeps the 50/50 button hidden; _cinquantaTurno
        /// marks only the current turn, so that its points are halved.
        /// </summary>
        private bool _cinquantaUsato;
        private bool _cinquantaTurno;
        /// <summary>
        /// Indexes of the choices removed by the 50/50 in the current turn; PlayTrack_run replaces
        /// it with an empty list at each turn.
        /// </summary>
        private List<int> _scelteEliminate = new List<int>();
        /// <summary>
        /// Ids of the tracks already played in this game, used to avoid repeats while the page just
        /// read still offers others.
        /// </summary>
        private List<string> _tracceSuonate = new List<string>();
        /// <summary>
        /// Failed downloads in the current turn; NextTrack zeroes it, but a retry started from
        /// DownloadError does not.
        /// </summary>
        private int numErroriDownload;
        /// <summary>
        /// _inizioLoading times the download; tickStartMusic and elapsedSpanMusic time the answer
        /// from the moment the audio is ready.
        /// </summary>
        private DateTime _inizioLoading;
        private long tickStartMusic;
        private TimeSpan elapsedSpanMusic;
        /// <summary>
        /// Right answers in a row; a miss and a new game set it back to 0.
        /// </summary>
        private int _trackConsecutive;
        /// <summary>
        /// Games ended since this view model was created, and Reset does not clear it. It drives
        /// the interstitial cadence and the daily challenge count.
        /// </summary>
        private int _partiteGiocate;
        /// <summary>
        /// Starts at DateTime.MinValue, so SecondiTraInterstitial never holds back the first
        /// interstitial.
        /// </summary>
        private DateTime _ultimoInterstitial = DateTime.MinValue;
        private bool _bonus200;
        /// <summary>
        /// Detail of the turn in progress; RegistraRisposta adds it to the game's list and then
        /// sets it to null, so one turn is never added twice.
        /// </summary>
        private DettaglioPartita dettaglioTraccia;
        private ObservableCollection<TracceSfidaItem> _sceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
        private List<DettaglioPartita> _DettaglioPartitaList = new List<DettaglioPartita>();
        private int _punteggio;
        private int _progrTraccia;
        private int _tracceIndovinate;
        private int _puntiAssegnati;
        private double _totalTimerMusic;
        private string _testoRiconosciuto = "";
        private string _testoCorretto = "";
        private string _uriLink = "";
        private bool _busyIndicator;
        private bool _loadingMusicIsVisible;
        private bool _startGameIsVisible;
        private bool _nextTrackIsVisible;
        private bool _sceltaMultiplaListIsVisible;
        private bool _sceltaMultiplaListEnabled;
        private bool _riconoscimentoVocaleIsVisible;
        private bool _riconoscimentoInCorso;
        private bool _cinquantaIsVisible;
        private bool _smileFeliceIsVisible;
        private bool _smileTristeIsVisible;
        private bool _risposteIsVisible;
        private bool _risultatoGiocoIsVisible;
        private bool _problemiDiReteIsVisible;
        private bool _bonusIsVisible;
        private bool _bonus200IsVisible;
        private bool _timerIsVisible;
        #endregion

        /// <summary>
        /// The sound service for the ok and error sounds and the answer timer live as long as the
        /// view model. The tick handler is subscribed once here, and StopTrack only stops the timer
        /// without unsubscribing it.
        /// </summary>
        public GameViewModel() : base()
        {
            _soundService = Global.CreateService.MediaService();
            _timerMusic = Global.CreateService.TimerService("GameMusic");
            _timerMusic.Tick += _timerMusic_Tick;
        }

        /// <summary>
        /// Hides the base View with the typed page; the setter writes both, so code in the base
        /// class sees the same page.
        /// </summary>
        public new Game View
        {
            get { return _view; }
            set
            {
                _view = value;
                base.View = value;
            }
        }

        #region "Impostazione del gioco-------"
        public TipoGiocoEnum TipoGioco
        {
            get { return _tipoGioco; }
        }

        public CodiceDescr Genere
        {
            get { return _genere; }
        }

        public ArtistaEnt Artista
        {
            get { return _artista; }
        }

        public ModalitaGiocoEnum ModalitaGioco
        {
            get { return _modalitaGioco; }
            // The two mode flags derived from this value have no setters of their own, so they are
            // notified here along with it.
            set
            {
                _modalitaGioco = value;
                NotifyPropertyChanged("ModalitaGioco");
                NotifyPropertyChanged("ModalitaVoce");
                NotifyPropertyChanged("ModalitaScelta");
            }
        }

        /// <summary>
        /// Answers are spoken; otherwise they are chosen among the four titles.
        /// </summary>
        public bool ModalitaVoce
        {
            get { return _modalitaGioco == ModalitaGiocoEnum.PerGenereMusicaleVoce; }
        }

        public bool ModalitaScelta
        {
            get { return !ModalitaVoce; }
        }

        /// <summary>
        /// "modvoce" or "modscelta": the local rankings key and the cloud board name start with it.
        /// </summary>
        public string SiglaModalita
        {
            get { return ModalitaVoce ? "modvoce" : "modscelta"; }
        }

        /// <summary>
        /// The artist's name for a single-artist game, otherwise the genre's description, or an
        /// empty string when no genre is set.
        /// </summary>
        public string Titolo
        {
            get
            {
                if (_tipoGioco == TipoGiocoEnum.SingoloArtista && _artista != null)
                    return _artista.Nome;
                return _genere != null ? _genere.Descrizione : "";
            }
        }

        /// <summary>
        /// Sets what the game is about and clears the artist id and the track count, so
        /// InizializzaGame must run again before NuovaPartita.
        /// </summary>
        public void ImpostaGioco(TipoGiocoEnum tipoGioco, CodiceDescr genere, ArtistaEnt artista)
        {
            _tipoGioco = tipoGioco;
            _genere = genere;
            _artista = artista;
            _artistId = "";
            _numTotTracce = 0;
            NotifyPropertyChanged("Titolo");
        }

        /// <summary>
        /// Test builds play 1 track; a missing setting or a value of 0 or less gives 10; any other
        /// value is used as it is.
        /// </summary>
        public int NumTracceDaRiconoscere
        {
            get
            {
                int num = Global.GlobalSettings != null ? Global.GlobalSettings.NumTracceDaRiconoscerePerGenere : 0;
                if (Global.IsTest || num <= 0)
                    return Global.IsTest ? 1 : 10;
                return num;
            }
        }

        /// <summary>
        /// Prepares a game for the chosen genre or artist: the music token, the artist id and how
        /// many tracks can be drawn. The start button shows when it is ready.
        /// </summary>
        public async Task InizializzaGame()
        {
            // Reset(false) clears the previous game's score and board before the new one is
            // prepared.
            Reset(false);
            BusyIndicator = true;
            StartGameIsVisible = false;

            // The banner is removed in the full version and whenever the settings do not enable
            // it, including when the settings are missing.
            if (Global.FullVersion || Global.GlobalSettings == null || Global.GlobalSettings.AdMob == null || !Global.GlobalSettings.AdMob.BannerAbilitato)
                View?.RimuoviBanner();

            try
            {
                Global.SettaRoutineAttuale("GameViewModel", "InizializzaGame", "1");
                // The token is stored globally before any count or search call below runs.
                Global.MusicApiToken = await Global.MusicService.Initialize();
                if (_tipoGioco == TipoGiocoEnum.SingoloArtista)
                {
                    // An artist with no stored id is searched by name, and the count then uses the
                    // id that was found.
                    _artistId = _artista.MusicId;
                    if (string.IsNullOrEmpty(_artistId))
                        _artistId = await Global.MusicService.SearchForArtistId(_artista.Nome);
                    _numTotTracce = await Global.MusicService.GetArtistTrackCount(_artistId, Global.Country);
                }
                else if (_tipoGioco != TipoGiocoEnum.TuttiIGeneri)
                {
                    // For a single genre the count is read once here; for all genres it is read on
                    // every turn.
                    _numTotTracce = await Global.MusicService.GetGenreTrackCount(_genere.Codice, Global.Country);
                }
                // The start button shows only when every call above succeeded; any exception skips
                // this line and shows the network problem panel instead.
                StartGameIsVisible = true;
            }
            catch (Exception)
            {
                VisualizzaProblemiRete();
            }
            BusyIndicator = false;
            // An interstitial load is started whether or not the setup succeeded.
            CaricaVideoAdMobInt(false);
        }

        /// <summary>
        /// Starts a game from the first track; ignored while a game is running.
        /// </summary>
        public async Task NuovaPartita()
        {
            // A non-empty match id means a game is already running, so a second tap does nothing.
            if (_guidMatch != "")
                return;

            StopTrack();
            Global.RisultatoGioco = false;
            // The new id must be set before NextTrack runs, because NextTrack returns at once
            // while the id is empty.
            _guidMatch = Guid.NewGuid().ToString();
            Punteggio = 0;
            ProgrTraccia = 0;
            TracceIndovinate = 0;
            PuntiAssegnati = 0;
            _trackConsecutive = 0;
            _bonus200 = false;
            _cinquantaUsato = false;
            CinquantaIsVisible = false;
            DettaglioPartitaList = new List<DettaglioPartita>();
            // The 50/50 flag and the played-track list belong to one game, so they are reset here;
            // Reset leaves them alone.
            _tracceSuonate = new List<string>();
            RisultatoGiocoIsVisible = false;
            ProblemiDiReteIsVisible = false;
            StartGameIsVisible = false;
            // NextTrack refuses to advance while a turn is waiting for its answer; setting this to
            // true here lets the first turn start.
            _verificaEffettuata = true;

            await NextTrack(0);
        }
        #endregion

        #region "Gestione brani e scelta risposte--------- "
        /// <summary>
        /// Goes to the next turn after the given pause, or ends the game after the last track.
        /// A turn still waiting for its answer is not skipped.
        /// </summary>
        public async Task NextTrack(int millisecondiAttesa)
        {
            if (_guidMatch == "" || !_verificaEffettuata)
                return;
            // The id is captured so that the check after the delay notices a game that ended or
            // restarted in the meantime.
            string guid = _guidMatch;
            NextTrackIsVisible = false;

            if (millisecondiAttesa > 0)
                await Task.Delay(millisecondiAttesa);
            // Reset while waiting ends the game.
            if (guid != _guidMatch)
                return;

            PulisciSmile();
            // With 10 tracks to guess, the call made after the tenth answer finds ProgrTraccia at
            // 10 and ends the game instead of loading an eleventh track.
            if (_progrTraccia >= NumTracceDaRiconoscere)
            {
                await FineGioco();
                return;
            }
            // The counter moves before loading. A turn retried after a failed download keeps the
            // same number, because the retry calls PlayTrack_run directly.
            ProgrTraccia = _progrTraccia + 1;
            // Each turn gets its own three download attempts.
            numErroriDownload = 0;
            try
            {
                await PlayTrack_run();
            }
            catch (Exception)
            {
                // A failed load ends the game through VisualizzaProblemiRete before the log is
                // sent, and a failure to send the log is ignored.
                Log LogInformazione = new Log();
                LogInformazione.AppVersion = Global.AppName;
                LogInformazione.DataEvento = DateTime.Now;
                LogInformazione.TipoLog = "PlayTrack Exception";
                LogInformazione.NoteLog = Global.RoutineAttuale;
                VisualizzaProblemiRete();
                try { await Global.CloudService.InserisciLog(LogInformazione); } catch { }
            }
        }

        /// <summary>
        /// Draws the turn's four titles from one page of the catalogue and starts the download of
        /// the one to guess; playback starts in MediaService_DownloadComplete.
        /// </summary>
        private async Task PlayTrack_run()
        {
            Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "1");
            // Captured for the check after the page read, which can take long enough for a reset
            // or another end of game to happen.
            string guid = _guidMatch;
            // This opens the turn: until an answer, a timeout or a failure closes it, NextTrack
            // will not move on.
            _verificaEffettuata = false;
            _cinquantaTurno = false;
            _scelteEliminate = new List<int>();
            BusyIndicator = true;
            LoadingMusicIsVisible = true;
            SceltaMultiplaListIsVisible = false;
            SceltaMultiplaListEnabled = false;
            RiconoscimentoVocaleIsVisible = false;
            CinquantaIsVisible = false;
            TotalTimerMusic = 0;
            TestoRiconosciuto = "";
            TestoCorretto = "";

            List<TrackEnt> tracce = await LetturaTracceMusicali();
            if (guid != _guidMatch)
                return;
            // Null means three page reads gave too few distinct titles, and that ends the game the
            // same way as a network failure.
            if (tracce == null)
            {
                VisualizzaProblemiRete();
                return;
            }

            Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "2");
            // The track to guess is drawn first among those with a preview, not yet played in
            // this game while the page holds one; the other three titles are drawn among the rest.
            var conPreview = tracce.Where(t => !string.IsNullOrEmpty(t.MusicLink)).ToList();
            if (conPreview.Count == 0)
            {
                VisualizzaProblemiRete();
                return;
            }
            // If every preview on the page has already been played, the played ones are allowed
            // again rather than failing the turn.
            var nonSuonate = conPreview.Where(t => !_tracceSuonate.Contains(t.Id)).ToList();
            if (nonSuonate.Count > 0)
                conPreview = nonSuonate;
            TrackEnt daIndovinare = conPreview[rand.Next(0, conPreview.Count)];
            // Recorded before the download starts, so a track whose download fails is not drawn
            // again on the retry while other tracks remain.
            _tracceSuonate.Add(daIndovinare.Id);
            // The other titles come from the whole page, with or without a preview. The page holds
            // at least NumTracceDaMostrare titles, so with 4 shown there are always 3 others, and
            // because the page is deduplicated by title none of them reads like the answer.
            var altre = tracce.Where(t => t != daIndovinare).OrderBy(t => rand.Next()).Take(Global.NumTracceDaMostrare - 1).ToList();
            // The right title's slot is drawn over all shown slots: with 4 shown it is 0 to 3, and
            // inserting at 3 appends it after the three others.
            _tracciaCorretta = rand.Next(0, Global.NumTracceDaMostrare);
            altre.Insert(_tracciaCorretta, daIndovinare);

            var scelte = new ObservableCollection<TracceSfidaItem>();
            // Each item's Id is its slot index, the same index that VerificaSceltaMultipla and the
            // 50/50 use.
            for (int j = 0; j < altre.Count; j++)
            {
                scelte.Add(new TracceSfidaItem()
                {
                    Id = j,
                    TrackName = altre[j].TrackName,
                    ArtistName = altre[j].ArtistName,
                    TracciaDaIndovinare = j == _tracciaCorretta,
                    TrackNovita = false
                });
            }
            // The four slot properties read both this list and the removed indexes, so they are
            // notified after both have been replaced.
            SceltaMultiplaList = scelte;
            NotificaScelte();

            dettaglioTraccia = new DettaglioPartita();
            dettaglioTraccia.TrackName = daIndovinare.TrackName;
            dettaglioTraccia.ArtistName = daIndovinare.ArtistName;
            UriLink = daIndovinare.ImageTrackLink;
            // The detail keeps the image only when the settings ask for it, while the game screen
            // always gets the image through UriLink.
            if (Global.GlobalSettings != null && Global.GlobalSettings.LinkImmagineArtista)
                dettaglioTraccia.UriLink = daIndovinare.ImageTrackLink;

            Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "3", daIndovinare.MusicLink);
            // A new media service for each track: the handlers unsubscribe themselves.
            _musicService = Global.CreateService.MediaService();
            // The handlers are attached before the download starts, so a completion that arrives
            // quickly is not missed.
            _musicService.DownloadComplete += MediaService_DownloadComplete;
            _musicService.DownloadError += MediaService_DownloadError;
            // DownloadComplete compares the time elapsed since this moment with
            // NumSecondiMaxDownload.
            _inizioLoading = DateTime.Now;
            _musicService.CreateAudioFromUrl(daIndovinare.MusicLink);
        }

        /// <summary>
        /// Reads a random page of tracks for the game's genre or artist; for all genres the genre
        /// is drawn for each turn. Returns null when three tries give fewer distinct titles than
        /// the choices shown.
        /// </summary>
        private async Task<List<TrackEnt>> LetturaTracceMusicali()
        {
            // Each try draws a new page, and for all genres a new genre as well.
            for (int tentativo = 0; tentativo < 3; tentativo++)
            {
                List<TrackEnt> tracce;
                int numTot = _numTotTracce;
                if (_tipoGioco == TipoGiocoEnum.TuttiIGeneri)
                {
                    if (Global.Generi == null || Global.Generi.Count == 0)
                        return null;
                    // The drawn genre is kept in _genereTraccia for the search below.
                    _genereTraccia = Global.Generi[rand.Next(0, Global.Generi.Count)];
                    numTot = await Global.MusicService.GetGenreTrackCount(_genereTraccia.Codice, Global.Country);
                }
                // As in the duel, at most the first 2000 tracks are drawn from.
                numTot = Math.Min(numTot, 2000);
                // With 2000 tracks and 50 per page, pages 0 to 39 can be drawn; with 30 tracks, 30
                // / 50 is 0 and Math.Max keeps page 0 as the only choice. The offset passed on is
                // the page number times the page size.
                int pagina = rand.Next(0, Math.Max(1, numTot / Global.TraccePerPagina));

                if (_tipoGioco == TipoGiocoEnum.SingoloArtista)
                    tracce = await Global.MusicService.SearchArtistTracks(_artistId, pagina * Global.TraccePerPagina, Global.Country);
                else if (_tipoGioco == TipoGiocoEnum.TuttiIGeneri)
                    tracce = await Global.MusicService.SearchGenreTracks(_genereTraccia.Codice, pagina * Global.TraccePerPagina, Global.Country);
                else
                    tracce = await Global.MusicService.SearchGenreTracks(_genere.Codice, pagina * Global.TraccePerPagina, Global.Country);

                // Titles are grouped by their normalized form, so "Yesterday" and "yesterday!"
                // count once, and only the first track of each group is kept; tracks without a
                // title are dropped first.
                if (tracce != null)
                {
                    // One track per title, so two choices never read the same.
                    tracce = tracce.Where(t => !string.IsNullOrEmpty(t.TrackName))
                                   .GroupBy(t => Normalizza(t.TrackName)).Select(g => g.First()).ToList();
                    // A page is accepted only when it has enough distinct titles for every slot
                    // and at least one preview to play; otherwise the next try runs.
                    if (tracce.Count >= Global.NumTracceDaMostrare && tracce.Any(t => !string.IsNullOrEmpty(t.MusicLink)))
                        return tracce;
                }
            }
            // Reached after three pages that were null or rejected.
            return null;
        }

        /// <summary>
        /// Two failed downloads retry the turn with new tracks; the third stops the game.
        /// </summary>
        private async void MediaService_DownloadError(object sender, EventArgs e)
        {
            // The sender is preferred so that an event from an older turn's service can be
            // recognised. Both handlers are removed from that service, since it is not used again.
            var service = sender as IMediaService ?? _musicService;
            if (service != null)
            {
                service.DownloadError -= MediaService_DownloadError;
                service.DownloadComplete -= MediaService_DownloadComplete;
            }
            // Events from a replaced service, or events arriving after the game ended, change
            // nothing.
            if (service != _musicService || _guidMatch == "")
                return;
            numErroriDownload++;
            // Each retry calls PlayTrack_run, which draws a new page and a new track and opens a
            // new service; the turn number does not move.
            if (numErroriDownload < 3)
            {
                try { await PlayTrack_run(); }
                catch (Exception) { VisualizzaProblemiRete(); }
            }
            else
                VisualizzaProblemiRete();
        }

        /// <summary>
        /// The answer time starts when the audio is ready, so slow downloads cost no points.
        /// </summary>
        private void MediaService_DownloadComplete(object sender, EventArgs e)
        {
            // Only the completion handler is removed here; the error handler stays attached to
            // this service.
            var service = sender as IMediaService ?? _musicService;
            if (service != null)
                service.DownloadComplete -= MediaService_DownloadComplete;
            if (service != _musicService || _guidMatch == "")
                return;

            TimeSpan span = DateTime.Now.Subtract(_inizioLoading);
            // A download slower than NumSecondiMaxDownload ends the game as a network problem,
            // even though the audio is ready.
            if (span.TotalSeconds > Global.NumSecondiMaxDownload)
            {
                VisualizzaProblemiRete();
                return;
            }

            LoadingMusicIsVisible = false;
            ProblemiDiReteIsVisible = false;
            BusyIndicator = false;
            // These ticks mark the start of the answer time; the timer handler turns the
            // difference into elapsedSpanMusic.
            tickStartMusic = DateTime.Now.Ticks;
            elapsedSpanMusic = TimeSpan.Zero;
            if (ModalitaVoce)
            {
                RiconoscimentoVocaleIsVisible = true;
            }
            else
            {
                SceltaMultiplaListEnabled = true;
                SceltaMultiplaListIsVisible = true;
                // The 50/50 button shows in choice mode only, and only while it is still unused in
                // this game.
                CinquantaIsVisible = !_cinquantaUsato;
            }
            _musicService.PlayAudio();
            TimerIsVisible = true;
            // The timer is stopped before it starts, so a timer still running from an earlier turn
            // starts over.
            _timerMusic.Stop();
            _timerMusic.Start(0, 200);
        }

        /// <summary>
        /// Moves the bar; when the time is up the turn counts as missed.
        /// </summary>
        private async void _timerMusic_Tick(object sender, EventArgs e)
        {
            // A tick that arrives after the turn has closed does nothing.
            if (_verificaEffettuata)
                return;
            // The elapsed time is measured from the stored ticks rather than counted per tick, so
            // a late tick does not slow the bar.
            elapsedSpanMusic = new TimeSpan(DateTime.Now.Ticks - tickStartMusic);
            if (elapsedSpanMusic.TotalSeconds < Global.DuelloTimeToGuess)
            {
                TotalTimerMusic = elapsedSpanMusic.TotalSeconds;
            }
            else
            {
                // The bar is pinned at full and the turn is checked as a timeout with -1.
                // VerificaSceltaMultipla sets _verificaEffettuata before any await, so later ticks
                // return early.
                TotalTimerMusic = Global.DuelloTimeToGuess;
                try
                {
                    await VerificaSceltaMultipla(-1);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Checks a chosen title; -1 means the time ran out. Titles are compared ignoring case and
        /// outer spaces, so another choice with the same title also counts as right.
        /// </summary>
        public async Task VerificaSceltaMultipla(int scelta)
        {
            // A closed turn, or an empty list as after Reset, ignores taps and timeouts.
            if (_verificaEffettuata || _sceltaMultiplaList.Count == 0)
                return;
            // A choice removed by the 50/50 cannot be picked.
            if (scelta >= 0 && (scelta >= _sceltaMultiplaList.Count || _scelteEliminate.Contains(scelta)))
                return;
            // Closing the turn before any await makes a second tap or tick stop at the first
            // check.
            _verificaEffettuata = true;
            StopTrack();

            bool indovinata = scelta != -1 &&
                _sceltaMultiplaList.ElementAt(scelta).TrackName.ToLower().Trim() == _sceltaMultiplaList.ElementAt(_tracciaCorretta).TrackName.ToLower().Trim();
            // Only a wrong tap shows the chosen title; a timeout leaves TestoRiconosciuto empty,
            // so ErroreRiconoscimento fills in the not-recognised text.
            if (scelta != -1 && !indovinata)
                TestoRiconosciuto = _sceltaMultiplaList.ElementAt(scelta).FullName;
            await RegistraRisposta(indovinata);
        }

        /// <summary>
        /// Voice mode: listens for the title. The answer arrives in SpeechToText_RecognizeComplete.
        /// </summary>
        public void RiconosciTrack()
        {
            // A closed turn or a recognition already running ignores the request, so two
            // recognizers never run at once.
            if (_verificaEffettuata || _riconoscimentoInCorso)
                return;
            // A new recognizer is created for each request, and its completion handler removes
            // itself.
            _speechToText = Global.CreateService.SpeechToText();
            _speechToText.RecognizeComplete += SpeechToText_RecognizeComplete;
            RiconoscimentoInCorso = true;
            // Only the audio stops; the answer timer keeps running, so a timeout during
            // recognition closes the turn and the later result is dropped.
            _musicService?.StopAudio();
            _speechToText.Start();
        }

        private async void SpeechToText_RecognizeComplete(object sender, EventArgs e)
        {
            var speech = sender as ISpeechToText ?? _speechToText;
            speech.RecognizeComplete -= SpeechToText_RecognizeComplete;
            // The flag is cleared before the turn check, so a dropped result still lets
            // RiconosciTrack start again.
            RiconoscimentoInCorso = false;
            if (_verificaEffettuata || _sceltaMultiplaList.Count == 0)
                return;

            // A null response counts as empty, which ConfrontaRisposta treats as Errore.
            string testo = speech.Response() ?? "";
            var corretta = _sceltaMultiplaList.ElementAt(_tracciaCorretta);
            var esito = ConfrontaRisposta(testo, corretta.TrackName, corretta.ArtistName);
            _verificaEffettuata = true;
            StopTrack();
            // The heard text is shown both for an artist match and for a plain miss.
            if (esito != ComparazioneEnum.BranoIndovinato)
                TestoRiconosciuto = testo;
            await RegistraRisposta(esito == ComparazioneEnum.BranoIndovinato);
        }

        /// <summary>
        /// Compares a spoken answer with the title: punctuation, case and what follows "(" or " - "
        /// in the title ("Song (Remastered)") do not count. Saying the artist instead of the title
        /// gives ArtistaIndovinato, which scores as a miss.
        /// </summary>
        public static ComparazioneEnum ConfrontaRisposta(string testo, string trackName, string artistName)
        {
            // Both sides are normalized the same way, so "Hey Jude!" spoken as "hey jude" matches.
            string detto = Normalizza(testo);
            if (detto == "")
                return ComparazioneEnum.Errore;
            string titolo = Normalizza(TitoloBreve(trackName));
            // Padding with spaces matches whole words only: with the title "help", the answer "i
            // think it s help" matches but "helpless" does not.
            if (titolo != "" && (detto == titolo || (" " + detto + " ").Contains(" " + titolo + " ")))
                return ComparazioneEnum.BranoIndovinato;
            // The artist is tested only after the title fails, so saying both the title and the
            // artist still counts as the title.
            string artista = Normalizza(artistName);
            if (artista != "" && (" " + detto + " ").Contains(" " + artista + " "))
                return ComparazioneEnum.ArtistaIndovinato;
            return ComparazioneEnum.Errore;
        }

        /// <summary>
        /// Cuts the title at the earliest "(", "[" or " - ": "Song (Live) - Remix" becomes "Song ".
        /// A separator at position 0 is ignored, so a title that starts with one is not cut to
        /// nothing.
        /// </summary>
        private static string TitoloBreve(string trackName)
        {
            if (trackName == null)
                return "";
            int fine = trackName.Length;
            foreach (string separatore in new[] { "(", "[", " - " })
            {
                int pos = trackName.IndexOf(separatore, StringComparison.Ordinal);
                if (pos > 0 && pos < fine)
                    fine = pos;
            }
            return trackName.Substring(0, fine);
        }

        /// <summary>
        /// Lowercases the text, turns every character that is not a letter or digit into a space,
        /// and joins the words with single spaces: "Don't Stop!" becomes "don t stop". Null or
        /// empty input gives an empty result.
        /// </summary>
        private static string Normalizza(string testo)
        {
            if (string.IsNullOrEmpty(testo))
                return "";
            var sb = new StringBuilder();
            foreach (char c in testo.ToLowerInvariant())
                sb.Append(char.IsLetterOrDigit(c) ? c : ' ');
            return string.Join(" ", sb.ToString().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Points for a right answer: 2000 plus what is left of 10000 ms, halved when the 50/50
        /// was used on the turn. 3.25 s gives 2000 + 6750 = 8750.
        /// </summary>
        public static int PuntiRisposta(TimeSpan tempoRisposta, bool cinquantaCinquanta)
        {
            // The cap means any answer after 10 s still earns 2000, or 1000 after the 50/50; at
            // 3.25 s with the 50/50 the points are 8750 / 2 = 4375.
            int millisecondi = (int)Math.Min(tempoRisposta.TotalMilliseconds, 10000);
            int punti = 2000 + (10000 - millisecondi);
            return cinquantaCinquanta ? punti / 2 : punti;
        }

        private async Task RegistraRisposta(bool indovinata)
        {
            // The right choice is read first, for the text shown after a miss.
            var corretta = _sceltaMultiplaList.ElementAt(_tracciaCorretta);
            SceltaMultiplaListEnabled = false;
            RiconoscimentoVocaleIsVisible = false;
            CinquantaIsVisible = false;
            if (indovinata)
            {
                if (Global.SuoniAttivi)
                {
                    _soundService.CreateAudioFromResource("ok");
                    _soundService.PlayAudio();
                }
                SceltaIndovinata();
            }
            else
            {
                if (Global.SuoniAttivi)
                {
                    _soundService.CreateAudioFromResource("error");
                    _soundService.PlayAudio();
                }
                TestoCorretto = corretta.FullName;
                ErroreRiconoscimento();
            }
            // The detail is added and then cleared, so a second call in the same turn adds
            // nothing.
            if (dettaglioTraccia != null)
            {
                dettaglioTraccia.TracciaIndovinata = indovinata;
                _DettaglioPartitaList.Add(dettaglioTraccia);
                dettaglioTraccia = null;
            }
            NotifyPropertyChanged("TuoRisultato");

            View?.RipristinaSceltaMultipla();
            // After the last track the game ends by itself 1.5 s later; otherwise the player moves
            // on with the next-track button. NextTrack accepts this call because the turn is
            // already closed.
            if (_progrTraccia >= NumTracceDaRiconoscere)
                await NextTrack(1500);
            else
                NextTrackIsVisible = true;
        }

        private void SceltaIndovinata()
        {
            // The time used is elapsedSpanMusic as last stored by the timer tick, and the half
            // points apply only to the turn in which the 50/50 was used.
            Punteggio = _punteggio + PuntiRisposta(elapsedSpanMusic, _cinquantaTurno);
            TracceIndovinate = _tracceIndovinate + 1;
            _trackConsecutive++;
            SmileFeliceIsVisible = true;
            SmileTristeIsVisible = false;
            RisposteIsVisible = true;
        }

        /// <summary>
        /// A miss costs 500 points while the score is above 500, so it never goes negative.
        /// </summary>
        private void ErroreRiconoscimento()
        {
            // At 700 a miss leaves 200; at 500 or less the score stays as it is, so 500 stays 500.
            if (_punteggio > 500)
                Punteggio = _punteggio - 500;
            _trackConsecutive = 0;
            SmileFeliceIsVisible = false;
            SmileTristeIsVisible = true;
            // A wrong tap or a wrong voice answer has already set the heard text; a timeout or an
            // empty answer gets the not-recognised text.
            if (TestoRiconosciuto == "")
                TestoRiconosciuto = AppResources.nonriconosciuto;
            RisposteIsVisible = true;
        }

        private void PulisciSmile()
        {
            TestoRiconosciuto = "";
            TestoCorretto = "";
            SmileFeliceIsVisible = false;
            SmileTristeIsVisible = false;
            RisposteIsVisible = false;
        }

        /// <summary>
        /// Once a game: removes two wrong titles from the current turn; that answer scores half.
        /// </summary>
        public void CinquantaCinquanta()
        {
            // Refused in voice mode, after the turn has closed, after one use in the game, and
            // with fewer than four choices.
            if (_cinquantaUsato || _verificaEffettuata || ModalitaVoce || _sceltaMultiplaList.Count < 4)
                return;
            _cinquantaUsato = true;
            _cinquantaTurno = true;
            CinquantaIsVisible = false;
            // Wrong slots are those whose trimmed, lowercased title differs from the right one, so
            // a duplicate of the right title is never removed; two of them are drawn at random.
            var sbagliate = Enumerable.Range(0, _sceltaMultiplaList.Count)
                .Where(i => _sceltaMultiplaList[i].TrackName.ToLower().Trim() != _sceltaMultiplaList[_tracciaCorretta].TrackName.ToLower().Trim())
                .OrderBy(i => rand.Next()).Take(2).ToList();
            _scelteEliminate = sbagliate;
            // The removed slots' properties now return null.
            NotificaScelte();
        }

        /// <summary>
        /// Used by every path that closes a turn or a game. It leaves the current media service in
        /// place, so that service's late events can still be matched and dropped.
        /// </summary>
        public void StopTrack()
        {
            TimerIsVisible = false;
            if (_musicService != null)
                _musicService.StopAudio();
            if (_timerMusic != null)
                _timerMusic.Stop();
        }
        #endregion

        #region "Fine gioco-------"
        /// <summary>
        /// Scores the game, shows the board, saves the score locally and to the cloud board, and
        /// checks objectives and the daily challenge.
        /// </summary>
        public async Task FineGioco()
        {
            // Clearing the match id first ends the game for any pending delay, download event or
            // tick.
            StopTrack();
            _guidMatch = "";
            _partiteGiocate++;
            Global.SettaRoutineAttuale("GameViewModel", "FineGioco", "1");

            // The code is read once, so the local entry, the daily challenge and the cloud board
            // all use the same code.
            string codice = CodiceClassifica;
            // A perfect game is worth 200 ranking points, saved only for Facebook players as in
            // the duel.
            _bonus200 = _tracceIndovinate == NumTracceDaRiconoscere;
            // With 10 tracks to guess, 10 right answers set the bonus and 200 assigned points; 9
            // give none.
            PuntiAssegnati = _bonus200 ? 200 : 0;

            // The board is shown before any save, so it appears even when the saves fail.
            VisualizzaTabelloneFineGioco();

            try
            {
                App.ClassificaModel.AggiungiPunteggio(Global.UserInfo.PlayerName, _punteggio, DateTime.Now, codice, SiglaModalita);
            }
            catch (Exception)
            {
                // Local rankings not loaded: the cloud board still gets the score.
            }

            App.ObiettiviGioco.ControllaObiettivoPartita(ModalitaVoce ? Caratteristiche.PerGenereVocale : Caratteristiche.PerGenereScelta,
                _punteggio, _tracceIndovinate, _genere);
            try
            {
                App.MainModel.VerificaSfidaGiornaliera("game", codice.ToLower(), "play", _partiteGiocate, _partiteGiocate);
            }
            catch (Exception)
            {
            }

            try
            {
                // The board name is the mode prefix, an underscore and the code, for example
                // modscelta_ALL for all genres in choice mode. If this call throws, the bonus and
                // the log below are skipped as well.
                await Global.CloudService.InserisciScore(Global.UserInfo.PlayerName, SiglaModalita + "_" + codice, _punteggio);
                if (_bonus200 && Global.UserInfo.FacebookLogin)
                {
                    Global.UserInfo.PuntiClassifica += PuntiAssegnati;
                    await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName);
                    App.MainModel.SalvataggioStatisticheInLocale();
                }
                Log LogInformazione = new Log();
                LogInformazione.AppVersion = Global.AppVersion.ToString();
                LogInformazione.DataEvento = DateTime.Now;
                LogInformazione.NoteLog = "User " + Global.UserInfo.PlayerName;
                LogInformazione.TipoLog = "FineGioco " + SiglaModalita;
                await Global.CloudService.InserisciLog(LogInformazione);
            }
            catch (Exception)
            {
                CloudNotAvailable();
            }
        }

        /// <summary>
        /// Genre code, "ALL" for the complete game, or the artist's key.
        /// </summary>
        public string CodiceClassifica
        {
            get
            {
                if (_tipoGioco == TipoGiocoEnum.SingoloArtista && _artista != null)
                    return _artista.Key;
                // A genre game with no genre set also falls back to ALL.
                if (_tipoGioco == TipoGiocoEnum.TuttiIGeneri || _genere == null)
                    return "ALL";
                return _genere.Codice;
            }
        }

        public void VisualizzaTabelloneFineGioco()
        {
            SceltaMultiplaListIsVisible = false;
            RiconoscimentoVocaleIsVisible = false;
            NextTrackIsVisible = false;
            RisultatoGiocoIsVisible = true;
            NotifyPropertyChanged("TuoRisultato");
            // The bonus effect runs without being awaited, so this method returns at once.
            if (_bonus200)
            {
                BonusIsVisible = true;
                VisualizzaBonus200();
            }
        }

        private async void VisualizzaBonus200()
        {
            if (View != null)
                await View.EffettoBonus("200");
        }

        public async Task VisualizzaDettaglio()
        {
            Global.RisultatoGioco = true;
            Global.CurrentView = "DettaglioPartitaPage";
            // A copy of the list is handed over, so later turns do not change what the detail page
            // shows.
            App.DettaglioPartitaModel.DettaglioPartitaList = DettaglioPartitaList.ToList();
            try
            {
                await View.Navigation.PushModalAsync(App.DettaglioPartitaPage);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the rankings on this game's genre and mode; coming back shows the board again.
        /// </summary>
        public async Task VisualizzaClassifica()
        {
            Global.RisultatoGioco = true;
            Global.CurrentView = "ClassificaPage";
            try
            {
                await View.Navigation.PushModalAsync(App.ClassificaPage);
                // The code is matched against the loaded genres ignoring case; with no match, a
                // genre built from the code alone is used. Mode 1 is voice and 0 is choice.
                var genere = App.ClassificaModel.ElencoGeneri?.FirstOrDefault(g => g.Codice.ToLower() == CodiceClassifica.ToLower());
                App.ClassificaModel.Inizializza(genere ?? new CodiceDescr(CodiceClassifica, ""), ModalitaVoce ? 1 : 0);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Back to the main menu, closing the game and genre pages.
        /// </summary>
        public async Task VisualizzaMenuPrincipale()
        {
            Global.RisultatoGioco = false;
            Reset(false);
            // Pops every modal page, one await at a time, until the stack is empty.
            var navigation = View.Navigation;
            while (navigation.ModalStack.Count > 0)
                await navigation.PopModalAsync();
        }
        #endregion

        #region "Interstitial-------"
        /// <summary>
        /// Loads an interstitial when the settings enable them and the app is not the full
        /// version; Galvorio devices use their own ad space when the settings say so.
        /// </summary>
        public void CaricaVideoAdMobInt(bool forza)
        {
            try
            {
                // Nothing happens in the full version, with ads turned off or settings missing, or
                // without an interstitial object.
                if (!InterstitialAbilitati() || Global.adMobInterstitial == null)
                    return;
                // Without forza an ad that is already loaded is kept; with forza a new load starts
                // anyway.
                if (!forza && Global.adMobInterstitial.IsLoaded())
                    return;
                var adMob = Global.GlobalSettings.AdMob;
                // When IsHuaweyDevice and UsaHMSperGalvorioDevice are both true, AdHMSSpaceIS is
                // used; otherwise AdSpaceIS is used.
                string adUnit = (Global.IsHuaweyDevice && adMob.UsaHMSperGalvorioDevice) ? adMob.AdHMSSpaceIS : adMob.AdSpaceIS;
                Global.adMobInterstitial.Load(adUnit);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the loaded interstitial every InterstitialOgniNumPartite games (or when forced),
        /// no sooner than SecondiTraInterstitial after the last one. After
        /// AvvisoInterstitialDopoNumPartite games, the ad dialog first tells the reward for a click.
        /// </summary>
        public void MostraVideoAdMobInt(bool forza)
        {
            try
            {
                if (!InterstitialAbilitati() || Global.adMobInterstitial == null)
                    return;
                var adMob = Global.GlobalSettings.AdMob;
                if (!forza)
                {
                    // With InterstitialOgniNumPartite set to 3, games 3, 6 and 9 qualify; 0 games,
                    // or a setting of 0 or less, never qualify.
                    if (_partiteGiocate == 0 || adMob.InterstitialOgniNumPartite <= 0 || _partiteGiocate % adMob.InterstitialOgniNumPartite != 0)
                        return;
                    // With SecondiTraInterstitial set to 120, a qualifying game that ends 100 s
                    // after the last show is skipped, and the next chance comes three games later.
                    if (_ultimoInterstitial.AddSeconds(adMob.SecondiTraInterstitial) > DateTime.Now)
                        return;
                }
                // An ad that is not ready is not waited for: a load starts and this chance is
                // lost.
                if (!Global.adMobInterstitial.IsLoaded())
                {
                    CaricaVideoAdMobInt(false);
                    return;
                }
                if (_partiteGiocate >= adMob.AvvisoInterstitialDopoNumPartite && adMob.NumGiorniClickInterstitial > 0)
                    Global.CreateService.AndroidServices().ShowAdDialog();
                // The time is stored before Show, so a Show that throws still starts the interval.
                _ultimoInterstitial = DateTime.Now;
                Global.adMobInterstitial.Show();
            }
            catch (Exception)
            {
            }
        }

        private bool InterstitialAbilitati()
        {
            return !Global.FullVersion && Global.GlobalSettings != null && Global.GlobalSettings.AdMob != null
                && Global.GlobalSettings.AdMob.IntersitialAbilitato;
        }

        /// <summary>
        /// Text of the ad dialog: the ad-free days and points a click on the interstitial gives.
        /// </summary>
        public string RichiestaPerBannerTesto
        {
            get
            {
                int giorni = 0;
                int punti = 0;
                if (Global.GlobalSettings != null && Global.GlobalSettings.AdMob != null)
                {
                    giorni = Global.GlobalSettings.AdMob.NumGiorniClickInterstitial;
                    punti = Global.GlobalSettings.AdMob.NumPuntiClickInterstitial;
                }
                // One day takes the singular text. The placeholders {0} and {1} receive the days
                // and the points, so 3 days and 500 points put 3 and 500 in their places; missing
                // settings give 0 and 0.
                string testo = giorni == 1 ? AppResources.richiestavideoadmobint_1giorno : AppResources.richiestavideoadmobint_ngiorni;
                return (testo ?? "").Replace("{0}", giorni.ToString()).Replace("{1}", punti.ToString());
            }
        }
        #endregion

        #region "Reset-------------"
        /// <summary>
        /// Ends the game like a reset but keeps the score and the board, shows the network panel
        /// and hides the start button; NuovaPartita can run again because the match id is cleared.
        /// </summary>
        public void VisualizzaProblemiRete()
        {
            StopTrack();
            _guidMatch = "";
            _verificaEffettuata = true;
            BusyIndicator = false;
            LoadingMusicIsVisible = false;
            SceltaMultiplaListIsVisible = false;
            RiconoscimentoVocaleIsVisible = false;
            NextTrackIsVisible = false;
            StartGameIsVisible = false;
            ProblemiDiReteIsVisible = true;
        }

        public void Reset()
        {
            Reset(false);
        }

        /// <summary>
        /// Stops the game. With resetFinale true the score, details and board stay on screen.
        /// </summary>
        public void Reset(bool resetFinale)
        {
            // Clearing the match id stops any turn still loading.
            _guidMatch = "";
            // Closing the turn together with clearing the id means a late answer, tick or download
            // event changes nothing.
            _verificaEffettuata = true;
            StopTrack();
            // A recognition in progress is detached and stopped, and a Stop that throws is
            // ignored.
            if (_speechToText != null)
            {
                _speechToText.RecognizeComplete -= SpeechToText_RecognizeComplete;
                try { _speechToText.Stop(); } catch { }
                _speechToText = null;
            }
            RiconoscimentoInCorso = false;
            // An empty list makes VerificaSceltaMultipla and the speech callback return at once.
            SceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
            NotificaScelte();
            TotalTimerMusic = 0;

            // Either way, the per-game 50/50 flag, the played tracks and _partiteGiocate are not
            // touched here.
            if (!resetFinale)
            {
                _bonus200 = false;
                Punteggio = 0;
                ProgrTraccia = 0;
                TracceIndovinate = 0;
                PuntiAssegnati = 0;
                DettaglioPartitaList = new List<DettaglioPartita>();
                RisultatoGiocoIsVisible = false;
                BonusIsVisible = false;
                Bonus200IsVisible = false;
                StartGameIsVisible = false;
            }
            PulisciSmile();
            SceltaMultiplaListEnabled = false;
            SceltaMultiplaListIsVisible = false;
            RiconoscimentoVocaleIsVisible = false;
            NextTrackIsVisible = false;
            CinquantaIsVisible = false;
            ProblemiDiReteIsVisible = false;
            LoadingMusicIsVisible = false;
            BusyIndicator = false;
        }
        #endregion

        #region "Proprietà-------------"
        public ObservableCollection<TracceSfidaItem> SceltaMultiplaList
        {
            get { return _sceltaMultiplaList; }
            set
            {
                _sceltaMultiplaList = value;
                NotifyPropertyChanged("SceltaMultiplaList");
            }
        }

        /// <summary>
        /// Slot 0 gives a new empty item when it is missing or removed, while slots 1 to 3 give
        /// null.
        /// </summary>
        public TracceSfidaItem SceltaMultiplaList0 { get { return SceltaMultipla(0) ?? new TracceSfidaItem(); } }
        public TracceSfidaItem SceltaMultiplaList1 { get { return SceltaMultipla(1); } }
        public TracceSfidaItem SceltaMultiplaList2 { get { return SceltaMultipla(2); } }
        public TracceSfidaItem SceltaMultiplaList3 { get { return SceltaMultipla(3); } }

        /// <summary>
        /// Null for a slot that is empty or removed by the 50/50, so its view shows nothing.
        /// </summary>
        private TracceSfidaItem SceltaMultipla(int indice)
        {
            // Index 2 gives null after the 50/50 removed slots 0 and 2, and with an empty list
            // every index gives null.
            return indice < _sceltaMultiplaList.Count && !_scelteEliminate.Contains(indice) ? _sceltaMultiplaList[indice] : null;
        }

        private void NotificaScelte()
        {
            NotifyPropertyChanged("SceltaMultiplaList0");
            NotifyPropertyChanged("SceltaMultiplaList1");
            NotifyPropertyChanged("SceltaMultiplaList2");
            NotifyPropertyChanged("SceltaMultiplaList3");
        }

        /// <summary>
        /// Index of the right title among the choices of the current turn.
        /// </summary>
        public int TracciaCorretta
        {
            get { return _tracciaCorretta; }
        }

        public int Punteggio
        {
            get { return _punteggio; }
            // The board text contains the score, so it is notified along with it.
            set
            {
                _punteggio = value;
                NotifyPropertyChanged("Punteggio");
                NotifyPropertyChanged("TuoRisultato");
            }
        }

        public int ProgrTraccia
        {
            get { return _progrTraccia; }
            // TracciaCorrente and TuoRisultato both contain the track number, so both are
            // notified.
            set
            {
                _progrTraccia = value;
                NotifyPropertyChanged("ProgrTraccia");
                NotifyPropertyChanged("TracciaCorrente");
                NotifyPropertyChanged("TuoRisultato");
            }
        }

        /// <summary>
        /// "Traccia 3 di 10".
        /// </summary>
        public string TracciaCorrente
        {
            get { return AppResources.traccia + " " + _progrTraccia.ToString() + " " + AppResources.di + " " + NumTracceDaRiconoscere.ToString(); }
        }

        public bool TimerIsVisible
        {
            get { return _timerIsVisible; }
            set { _timerIsVisible = value; NotifyPropertyChanged("TimerIsVisible"); }
        }

        public int TracceIndovinate
        {
            get { return _tracceIndovinate; }
            set
            {
                _tracceIndovinate = value;
                NotifyPropertyChanged("TracceIndovinate");
            }
        }

        /// <summary>
        /// "Traccia 3 di 10   Punteggio 8750", as in the duel.
        /// </summary>
        public string TuoRisultato
        {
            get
            {
                return TracciaCorrente + "   " + AppResources.score + " " + _punteggio.ToString();
            }
        }

        public int PuntiAssegnati
        {
            get { return _puntiAssegnati; }
            set
            {
                _puntiAssegnati = value;
                NotifyPropertyChanged("PuntiAssegnati");
            }
        }

        /// <summary>
        /// Set by the timer in seconds; it also notifies the percentage derived from it.
        /// </summary>
        public double TotalTimerMusic
        {
            get { return _totalTimerMusic; }
            set
            {
                _totalTimerMusic = value;
                NotifyPropertyChanged("TotalTimerMusic");
                NotifyPropertyChanged("TotalTimerMusicInPerc");
            }
        }

        /// <summary>
        /// Converts seconds to a 0–100 scale: with DuelloTimeToGuess at 20, 5 s gives 25.
        /// </summary>
        public double TotalTimerMusicInPerc
        {
            get { return _totalTimerMusic * (100d / Global.DuelloTimeToGuess); }
        }

        public List<DettaglioPartita> DettaglioPartitaList
        {
            get { return _DettaglioPartitaList; }
            set { _DettaglioPartitaList = value; NotifyPropertyChanged("DettaglioPartitaList"); }
        }

        public string TestoRiconosciuto
        {
            get { return _testoRiconosciuto; }
            set { _testoRiconosciuto = value; NotifyPropertyChanged("TestoRiconosciuto"); }
        }

        public string TestoCorretto
        {
            get { return _testoCorretto; }
            set { _testoCorretto = value; NotifyPropertyChanged("TestoCorretto"); }
        }

        public string UriLink
        {
            get { return _uriLink; }
            set { _uriLink = value; NotifyPropertyChanged("UriLink"); }
        }

        public bool BusyIndicator
        {
            get { return _busyIndicator; }
            set { _busyIndicator = value; NotifyPropertyChanged("BusyIndicator"); }
        }

        public bool LoadingMusicIsVisible
        {
            get { return _loadingMusicIsVisible; }
            set { _loadingMusicIsVisible = value; NotifyPropertyChanged("LoadingMusicIsVisible"); }
        }

        public bool StartGameIsVisible
        {
            get { return _startGameIsVisible; }
            set { _startGameIsVisible = value; NotifyPropertyChanged("StartGameIsVisible"); }
        }

        public bool NextTrackIsVisible
        {
            get { return _nextTrackIsVisible; }
            set { _nextTrackIsVisible = value; NotifyPropertyChanged("NextTrackIsVisible"); }
        }

        public bool SceltaMultiplaListIsVisible
        {
            get { return _sceltaMultiplaListIsVisible; }
            set { _sceltaMultiplaListIsVisible = value; NotifyPropertyChanged("SceltaMultiplaListIsVisible"); }
        }

        public bool SceltaMultiplaListEnabled
        {
            get { return _sceltaMultiplaListEnabled; }
            set { _sceltaMultiplaListEnabled = value; NotifyPropertyChanged("SceltaMultiplaListEnabled"); }
        }

        public bool RiconoscimentoVocaleIsVisible
        {
            get { return _riconoscimentoVocaleIsVisible; }
            set { _riconoscimentoVocaleIsVisible = value; NotifyPropertyChanged("RiconoscimentoVocaleIsVisible"); }
        }

        public bool RiconoscimentoInCorso
        {
            get { return _riconoscimentoInCorso; }
            set { _riconoscimentoInCorso = value; NotifyPropertyChanged("RiconoscimentoInCorso"); }
        }

        public bool CinquantaIsVisible
        {
            get { return _cinquantaIsVisible; }
            set { _cinquantaIsVisible = value; NotifyPropertyChanged("CinquantaIsVisible"); }
        }

        public bool SmileFeliceIsVisible
        {
            get { return _smileFeliceIsVisible; }
            set { _smileFeliceIsVisible = value; NotifyPropertyChanged("SmileFeliceIsVisible"); }
        }

        public bool SmileTristeIsVisible
        {
            get { return _smileTristeIsVisible; }
            set { _smileTristeIsVisible = value; NotifyPropertyChanged("SmileTristeIsVisible"); }
        }

        public bool RisposteIsVisible
        {
            get { return _risposteIsVisible; }
            set { _risposteIsVisible = value; NotifyPropertyChanged("RisposteIsVisible"); }
        }

        public bool RisultatoGiocoIsVisible
        {
            get { return _risultatoGiocoIsVisible; }
            set { _risultatoGiocoIsVisible = value; NotifyPropertyChanged("RisultatoGiocoIsVisible"); }
        }

        public bool ProblemiDiReteIsVisible
        {
            get { return _problemiDiReteIsVisible; }
            set { _problemiDiReteIsVisible = value; NotifyPropertyChanged("ProblemiDiReteIsVisible"); }
        }

        public bool BonusIsVisible
        {
            get { return _bonusIsVisible; }
            set { _bonusIsVisible = value; NotifyPropertyChanged("BonusIsVisible"); }
        }

        public bool Bonus200IsVisible
        {
            get { return _bonus200IsVisible; }
            set { _bonus200IsVisible = value; NotifyPropertyChanged("Bonus200IsVisible"); }
        }
        #endregion
    }
}
