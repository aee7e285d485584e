/*
 * Runs a two-player music quiz duel, from matchmaking through per-turn playback and scoring to the
 * final ranking points. PlayGame either publishes a new match record and polls for a joining
 * player (AttesaAvversario), or joins the first open record it finds
 * (RicercaDuelliPresentiOnLine); when nobody joins, a local robot can take the opponent's place.
 * Both players share the whole turn layout through the _tracceGioco string, which
 * DecodificaTracceGioco turns into the choices for each turn. Each turn runs PlayTrack_run, the
 * download events, the music timer and VerificaSceltaMultipla, then LetturaGiocoAvversario polls
 * the other record until the opponent catches up and starts the next turn. Each player keeps its
 * own data in the Home fields of its record, stored under a key made of its role and _guidPartita;
 * Reset, PulisciCloud and VisualizzaProblemiRete tear down state and cloud records when a match
 * ends or fails.
 */
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.ResX;
using MusicDuello.Views;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MusicDuello.ViewModels
{
    /// <summary>
    /// Holds all duel state in instance fields, so one instance runs one match at a time. Many
    /// entry points are async void, so callers never see their exceptions; PlayTrack and the timer
    /// and download-error handlers catch around their own awaited work.
    /// </summary>
    public class DuelloViewModel : BaseViewModel
    {


        #region GAMEPLAY
        #region "Variabili ---------------------"
        /// <summary>
        /// Index in SceltaMultiplaList of the slot that is played and judged as the correct answer
        /// this turn; the selection loop in PlayTrack_run sets it.
        /// </summary>
        private int _tracciaCorretta;
        /// <summary>
        /// Set when the current turn has no playable link or no track list; the slot loop in
        /// PlayTrack_run repeats while it is set and a slot is left to try.
        /// </summary>
        private bool swErroreDownload;
        /// <summary>
        /// Plays the turn's track. PlayTrack_run replaces it with a new instance each turn, and the
        /// download-error handler sets it to null.
        /// </summary>
        private IMediaService _musicService;
        /// <summary>
        /// Separate player used just for the ok and error answer sounds in VerificaSceltaMultipla,
        /// so those sounds do not go through the track player.
        /// </summary>
        private IMediaService _soundService;
        private TrackEnt _musicTrack;
        /// <summary>
        /// Page of genre tracks loaded by LetturaTracceMusicali; each choice picks its track from
        /// it by RandTrack.
        /// </summary>
        private List<TrackEnt> _musicTracks;
        private List<TrackEnt> _musicTracksArtist;
        private string artistaRandom = "";
        private CantantiAttualiItaliani _cantantiAttualiItaliani = new CantantiAttualiItaliani();
        private ICloudService _cloudService1;
        private ICloudService _cloudService2;
        private ICloudService _cloudService3;
        /// <summary>
        /// home for the player who created the match record, away for the one who joined; with
        /// _guidPartita they form the cloud keys duello_home_... and duello_away_....
        /// </summary>
        private string _tipoGiocatoreTuo = "";
        private string _tipoGiocatoreAvversario = "";
        /// <summary>
        /// A new GUID for online matches, or the five-digit private key for private ones; both
        /// records of a match share it.
        /// </summary>
        private string _guidPartita = "";
        /// <summary>
        /// Turn layout shared through the cloud, one "page,t0,t1,t2,t3,answer,tag;" group per turn.
        /// For example "12,3,17,40,8,2,mixradio;" means page 12, track indices 3, 17, 40 and 8, and
        /// slot 2 as the answer.
        /// </summary>
        private string _tracceGioco = "";
        /// <summary>
        /// Last record read for the opponent, from the cloud or from the robot; it can be null
        /// after a failed read.
        /// </summary>
        private DuelloOnLine _partitaAvversario = new DuelloOnLine();
        /// <summary>
        /// This player's record: its Home fields hold this device's data and its Away fields the
        /// opponent's.
        /// </summary>
        private DuelloOnLine _partitaInCorso = new DuelloOnLine();
        /// <summary>
        /// Ids drawn by GeneraTrackRandom, prefixed A_ or B_; CreaNuovaPartita clears it for each
        /// turn.
        /// </summary>
        private List<string> _idTracceUtilizzate;
        /// <summary>
        /// With 500 ms between polls, 60 reads give the host about 30 seconds to find an opponent.
        /// </summary>
        private int numMaxLettureFaseIniziale = 60;
        /// <summary>
        /// When loading of the current turn began; DownloadComplete abandons the match if more than
        /// NumSecondiMaxDownload seconds have passed since then.
        /// </summary>
        private DateTime _inizioLoading;
        /// <summary>
        /// Set once this turn's answer has been judged, so the timer tick does not judge it a
        /// second time as a timeout.
        /// </summary>
        private bool _verificaEffettuata;
        private ITimerService _timerMusic;
        private ITimerService _timerWaitResponse;
        private bool _ricercaAvversarioIsVisible = true;
        private string _guidMatch = "";
        /// <summary>
        /// Reset sets this to end the polling loop in AttesaAvversario on its next pass.
        /// </summary>
        private bool bloccaRicerca;
        /// <summary>
        /// Counts polls toward numMaxLettureFaseIniziale; numRandomLocalRobot counts them toward
        /// randomLocalRobot, the poll on which the robot joins.
        /// </summary>
        private int numLettureFaseIniziale;
        private int randomLocalRobot;
        private int numRandomLocalRobot;
        /// <summary>
        /// True while the robot is the opponent. It makes PulisciCloud skip all deletes and keeps
        /// turn results off the cloud.
        /// </summary>
        private bool utilizzaLocalRobot;
        private CodiceDescr ultimoLocalRobot;
        private DuelloLocalRobotViewModel duelloLocalRobot;
        private ObservableCollection<TracceSfidaItem> _sceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
        /// <summary>
        /// Result of the turn being played; it is appended to DettaglioPartitaList once the turn is
        /// judged.
        /// </summary>
        private DettaglioPartita dettaglioTraccia;
        private bool _timerMusicaEnabled = true;
        private string _testoRiconosciuto = "";
        private string _uriLink = "";
        /// <summary>
        /// LetturaGiocoAvversario uses this as the number of seconds the opponent's record has to
        /// catch up, counted from _inizioLetturaAvversario.
        /// </summary>
        private int _numeroLettureDatiAvversario = Common.Global.NumMaxLettureAvversario;
        private DateTime _inizioLetturaAvversario = DateTime.MinValue;
        /// <summary>
        /// CalcolaPunteggioPartita sets these and VisualizzaTabelloneFineGioco reads them to play
        /// the bonus effects; Reset clears them.
        /// </summary>
        private bool _bonus30;
        private bool _bonus50;
        private bool _bonus200;
        private bool _bonus100;
        private bool _bonus300;
        private DuelloPage _view;
        private DuelloStartupPage _startupView;
        private string _privateKey = "";
        private string _richiestaChiavePrivata = "";
        private CodiceDescr _genere;
        private CodiceDescr _artistaDaCercare;
        private bool _inizializzaGameEnabled;
        /// <summary>
        /// Upper bound for the random page draw. For mix radio genres it is the genre's track
        /// count, capped at 2000, minus one; for other genres it is 20 minus nothing, set directly.
        /// </summary>
        private int _numTotPerGenere;
        /// <summary>
        /// Created in PlayGame; CreaNuovaPartita, GeneraTrackRandom and the slot fallback in
        /// PlayTrack_run all draw from it.
        /// </summary>
        private Random rand;
        #endregion

        #region "Eventi----------------"

        /// <summary>
        /// Two media players are created: one for the track, whose download events drive each turn,
        /// and one for answer sounds. Only the music timer gets a Tick handler here.
        /// </summary>
        public DuelloViewModel() : base()
        {

            ProblemiDiReteIsVisible = false;


            // With Global.IsTest set, a duel lasts a single turn.
            if (Global.IsTest)
                Global.GlobalSettings.NumTracceDaRiconoscereDuello = 1;

            _musicService = Global.CreateService.MediaService();
            _soundService = Global.CreateService.MediaService();
            // The handlers attached here stay on the first instance only; PlayTrack_run attaches
            // them again to each new instance it creates.
            _musicService.DownloadComplete += MediaService_DownloadComplete;
            _musicService.DownloadError += MediaService_DownloadError;
            _timerMusic = Global.CreateService.TimerService("Music");
            _timerWaitResponse = Global.CreateService.TimerService("WaitResponse");
            _timerMusic.Tick += _timerMusic_Tick;

        }
        public DuelloPage View
        {
            get { return _view; }
            set
            {
                _view = value;
                NotifyPropertyChanged("View");
            }
        }
        public DuelloStartupPage StartupView
        {
            get { return _startupView; }
            set
            {
                _startupView = value;
                NotifyPropertyChanged("StartupView");
            }
        }
        public CodiceDescr Genere
        {
            get { return _genere; }
            set
            {
                _genere = value;
                NotifyPropertyChanged("Genere");
            }
        }
        public CodiceDescr ArtistaDaCercare
        {
            get { return _artistaDaCercare; }
            set { _artistaDaCercare = value; }
        }
        #endregion
        #region "Impostazione dati all'avvio del gioco-------"
        public void RefreshDatiStartup()
        {
            NotifyPropertyChanged("NomeTuoGiocatore");
            NotifyPropertyChanged("TuoPunteggioOnline");
            NotifyPropertyChanged("PartitePerse");
            NotifyPropertyChanged("PartiteVinte");
            NotifyPropertyChanged("LoginFacebook");
        }
        public string NomeTuoGiocatore
        {
            get
            {
                return Global.UserInfo.PlayerName;
            }
        }
        public int TuoPunteggioOnline
        {
            get
            {
                return Global.UserInfo.PuntiClassifica;
            }
        }
        public int PartitePerse
        {
            get
            {
                return Global.UserInfo.PartitePerse;
            }
        }
        public int PartiteVinte
        {
            get
            {
                return Global.UserInfo.PartiteVinte;
            }
        }
        /// <summary>
        /// True when the user is not logged in with Facebook; the getter is the negation of
        /// FacebookLogin.
        /// </summary>
        public bool LoginFacebook
        {
            get
            {
                if (!Global.UserInfo.FacebookLogin)
                {
                    return true;
                }
                return false;
            }
        }
        public DuelloOnLine PartitaInCorso
        {
            get { return _partitaInCorso; }
            set
            {
                _partitaInCorso = value;
                NotifyPropertyChanged("PartitaInCorso");
            }
        }
        #endregion
        /// <summary>
        /// Clears the network-problem panel, shows the busy indicator and clears bloccaRicerca,
        /// which Reset leaves set.
        /// </summary>
        public void Inizializza()
        {

            ProblemiDiReteIsVisible = false;
            BusyIndicator = true;
            bloccaRicerca = false;
        }
        public bool InizializzaGameEnabled
        {
            get { return _inizializzaGameEnabled; }
            set
            {
                _inizializzaGameEnabled = value;
                NotifyPropertyChanged("InizializzaGameEnabled");
            }
        }
        /// <summary>
        /// Starts a match. LanciaLocalRobot runs before the fields below are reset, so it deletes
        /// the home record under the previous _guidPartita and hands the robot the previous
        /// PartitaInCorso. Because it leaves utilizzaLocalRobot true, the flag is cleared right
        /// after; if it stayed set, PulisciCloud would skip every cloud delete.
        /// </summary>
        public async void PlayGame()
        {

            // A private match uses the private duel type for every cloud read and write that
            // follows.
            TipoPartita = PartitaPrivata?TipiDuelloEnum.PrivatoTraUtenti:TipiDuelloEnum.PartitaOnLine;

            await LanciaLocalRobot();

            // The seed is the current millisecond, a value from 0 to 999, so there are at most
            // 1000 distinct sequences.
            rand = new Random(DateTime.Now.Millisecond);
            utilizzaLocalRobot = false;
            PartitaInCorso = new DuelloOnLine();
            _partitaAvversario = new DuelloOnLine();
            _numeroLettureDatiAvversario = Global.NumMaxLettureAvversario;
            TestoCorretto = "";
            TestoRiconosciuto = "";
            // The music service token is stored globally before any track page is searched.
            Global.MusicApiToken = await Common.Global.MusicService.Initialize();

            
            // A private match with no key typed in makes this player the host. A typed key, or any
            // online match, first searches for an open record; online play falls back to hosting
            // when none is found.
            if (PartitaPrivata && _richiestaChiavePrivata=="")
                await AttesaAvversario();
            else
                await RicercaDuelliPresentiOnLine();
            
            
        }
                
        /// <summary>
        /// Host side: publishes a wait record, then polls every 500 ms for the joining player's
        /// away record. The loop ends when that record shows startup, when the robot takes over,
        /// when Reset sets bloccaRicerca, or after numMaxLettureFaseIniziale polls.
        /// </summary>
        private async Task AttesaAvversario()
        {
            // Poll number on which VediSeLanciareLocalRobot switches to the robot.
            randomLocalRobot = duelloLocalRobot.TempoAttesaPerLocalRobot();

            LoadingMusicIsVisible = false;
            RicercaAvversarioIsVisible = false;
            AttesaAvversarioIsVisible = true;
            AttesaSincroniaIsVisible = false;

            await CreaNuovaPartita();
          

            numLettureFaseIniziale = 0;
            numRandomLocalRobot = 0;
            bool fineRicercaAvversario = false;
            bool avversarioTrovato = false;

            bloccaRicerca = false;

            do
            {
                // A Reset during this delay ends the loop right here, before any further read.
                await Task.Delay(500);

                if (bloccaRicerca)
                    fineRicercaAvversario = true;

                if (!fineRicercaAvversario)
                {
                    numLettureFaseIniziale++;
                    if (numLettureFaseIniziale < numMaxLettureFaseIniziale)
                    {
                        // The guest writes its own status into MatchStatusHome of its duello_away_
                        // record, so startup there means the guest has joined.
                        _partitaAvversario = new DuelloOnLine()
                        {
                            Tipo = TipoPartita,
                            Key = ("duello_away_") + _guidPartita,
                            MatchStatusHome = "wait"
                        };
                        _partitaAvversario = await Global.CloudService.LeggiDuello(_partitaAvversario);

                        if (_partitaAvversario != null && _partitaAvversario.MatchStatusHome == "startup") //Un avversario è stato trovato
                        {
                            PartitaInCorso = CreazioneDuelloOnLine("startup", _partitaAvversario);
                            await Global.CloudService.AggiornaDuello(_partitaInCorso);
                            fineRicercaAvversario = true;
                            avversarioTrovato = true;
                        }
                        else
                        {
                            // No guest yet: this counts one more poll toward the robot threshold,
                            // and it returns the robot's match once that threshold is reached.
                            _partitaAvversario = await VediSeLanciareLocalRobot();
                            if (_partitaAvversario != null)
                            {
                                PartitaInCorso = CreazioneDuelloOnLine("startup", _partitaAvversario);
                                avversarioTrovato = true;
                            }
                        }
                    }
                    else
                    {
                        // Timeout: SoloHome removes both of this match's cloud records, and the
                        // panel tells the user no opponent was found.
                        Reset(true);
                        PulisciCloud(TipoPuliziaCloud.SoloHome);
                        NessunAvversarioIsVisible = true;
                        fineRicercaAvversario = true;
                        _partitaAvversario = null;
                    }
                }
            } while (!avversarioTrovato && !fineRicercaAvversario);


            if (avversarioTrovato)
            {
                 // Both sides decode the same _tracceGioco, so their turn layouts and answers
                 // match.
                 DecodificaTracceGioco();
                 await PredisponiGioco(3);
            }
        }
        /// <summary>
        /// Draws the whole match up front into _tracceGioco and publishes it in a wait record, so
        /// the guest replays exactly the same pages, choices and answers.
        /// </summary>
        private async Task CreaNuovaPartita()
        {
            _idTracceUtilizzate = new List<string>();
            InizializzaGameEnabled = false;
            BusyIndicator = false;
            int randArt;
            int randTrack;
            List<int> TrackUsate;
            bool TrovataTrack;
            int result;

            // Example: a mix radio genre with 5000 tracks is capped to 2000 and becomes 1999;
            // other genres use 20.
            if (_genere.MixRadio)
            {
                _numTotPerGenere = await Common.Global.MusicService.GetGenreTrackCount(_genere.Codice,Global.Country);
                if (_numTotPerGenere > 2000)
                    _numTotPerGenere = 2000;
                _numTotPerGenere--;
            }
            else
            {
                _numTotPerGenere = 20;
            }

            _tracceGioco = "";
            _sceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
            for (int i = 0; i < Global.GlobalSettings.NumTracceDaRiconoscereDuello; i++)
            {
                // Page index from 0 up to _numTotPerGenere / TraccePerPagina, upper bound
                // excluded; with 1999 and 100 tracks per page, that is pages 0 to 18.
                randArt = rand.Next(0, _numTotPerGenere / Global.TraccePerPagina);
                _tracceGioco = _tracceGioco + randArt.ToString() + ",";
                TrackUsate = new List<int>();
                // Track ids are kept unique only within a turn; different turns can reuse them.
                _idTracceUtilizzate = new List<string>();
                for (int j = 0; j < Global.NumTraccePerTurno; j++)
                {
                    TrovataTrack = true;
                    // A repeat is undone with j-- and drawn again, so each turn gets
                    // NumTraccePerTurno distinct indices.
                    result = GeneraTrackRandom(false);
                    if (TrackUsate.Contains(result))
                        TrovataTrack = false;
                    if (!TrovataTrack)
                        j--;
                    else
                    {
                        TrackUsate.Add(result);
                        _tracceGioco += result.ToString();
                        _tracceGioco += ",";
                    }
                }
                // The answer slot. DecodificaTracceGioco reads it at position 5, after the page
                // and four indices, so this layout decodes as intended with four indices per turn.
                result = rand.Next(0, Global.NumTracceDaMostrare);
                _tracceGioco = _tracceGioco + result.ToString() + ",";
                // The tag closes the turn with ';'. With an empty artist it leaves ",;", and the
                // empty field is dropped when decoding.
                if (_genere.MixRadio)
                    _tracceGioco = _tracceGioco + "mixradio" + ";";
                else
                    _tracceGioco = _tracceGioco + artistaRandom + ";";
            }

            // An online match gets a new GUID as its id; a private one uses the key drawn below.
            if (TipoPartita == TipiDuelloEnum.PartitaOnLine)
                _guidPartita = Guid.NewGuid().ToString();
            else
            {
                // Private key from 10000 to 99998, since Next excludes its upper bound. It is
                // shown to the user and is also the match id the guest types in.
                result = rand.Next(10000, 99999);
                PrivateKey = result.ToString();
                _guidPartita = _privateKey;
            }
            // The creator is home, so its record is stored under duello_home_.
            _tipoGiocatoreTuo = "home";
            _tipoGiocatoreAvversario = "away";

            // The wait record carries the layout, genre and country the guest will copy.
            PartitaInCorso = CreazioneDuelloOnLine("wait");
            await Global.CloudService.InserisciDuello(_partitaInCorso);
        }
        /// <summary>
        /// With News false, draws from the first half of a page, 0 to TraccePerPagina/2 - 1. For
        /// mix radio genres it rejects ids already in _idTracceUtilizzate; other genres accept any
        /// draw and leave repeats to the caller's check. With News true, it draws 0 to
        /// TraccePerPagina - 2 under a separate B_ prefix. Each accepted id is recorded.
        /// </summary>
        private int GeneraTrackRandom(bool News)
        {
            bool trovata = false;
            int result = 0;
            if (!News)
            {
                do
                {
                    result = rand.Next(0, (Global.TraccePerPagina / 2));
                    if ((!_idTracceUtilizzate.Contains("A_" + result.ToString())) || (_genere != null && !_genere.MixRadio))
                        trovata = true;
                } while (!trovata);
                _idTracceUtilizzate.Add("A_" + result.ToString());
            }
            else
            {
                do
                {
                    result = rand.Next(0, (Global.TraccePerPagina - 1));
                    if (!_idTracceUtilizzate.Contains("B_" + result.ToString()))
                        trovata = true;
                } while (!trovata);
                _idTracceUtilizzate.Add("B_" + result.ToString());
            }
            return result;
        }
        /// <summary>
        /// Called once per empty poll. It returns the robot's match only on the poll whose count
        /// equals randomLocalRobot, when robots are enabled and the match is not private, and null
        /// on every other poll.
        /// </summary>
        private async Task<DuelloOnLine> VediSeLanciareLocalRobot()
        {
            DuelloOnLine result = null;
            numRandomLocalRobot++;
            if ((Global.UsaLocalRobot) && (!PartitaPrivata) && (randomLocalRobot == numRandomLocalRobot))
            {
                // This runs before utilizzaLocalRobot is set, because PulisciCloud deletes nothing
                // once that flag is true.
                PulisciCloud(TipoPuliziaCloud.SoloHome);
                utilizzaLocalRobot = true;
                result = duelloLocalRobot.PartitaRobot;
            }
            return result;
        }
        /// <summary>
        /// Choices for the whole match, keyed by turn and then slot digit: turn 0 slot 2 is "02",
        /// and turn 3 slot 0 is "30".
        /// </summary>
        Dictionary<string, TracceSfidaItem> _tracceCompleteGioco;
        List<string> separatorList;
        /// <summary>
        /// Rebuilds _tracceCompleteGioco from _tracceGioco. Each turn needs at least six comma
        /// fields, with numbers in the first six, or parsing throws. The four choices share the
        /// turn's page and take their RandTrack from fields 1 to 4.
        /// </summary>
        private void DecodificaTracceGioco()
        {
            _tracceCompleteGioco = new Dictionary<string, TracceSfidaItem>();
            List<string> tracceTurni;
            List<string> tracce;
            int tracciadaindovinare;

            separatorList = new List<string>();
            separatorList.Add(";");
            // RemoveEmptyEntries drops the empty piece after the last ';'.
            tracceTurni = _tracceGioco.Split(separatorList.ToArray(), StringSplitOptions.RemoveEmptyEntries).ToList();

            separatorList = new List<string>();
            separatorList.Add(",");
            for (int j = 0; j < tracceTurni.Count; j++)
            {
                tracce = tracceTurni.ElementAt(j).Split(separatorList.ToArray(), StringSplitOptions.RemoveEmptyEntries).ToList();
                tracciadaindovinare = Int32.Parse(tracce.ElementAt(5));
                TracceSfidaItem traccia = new TracceSfidaItem()
                {
                    AbsolutePage = Int32.Parse(tracce.ElementAt(0)),
                    RandTrack = Int32.Parse(tracce.ElementAt(1)),
                    TracciaDaIndovinare = false,
                    TrackName = "",
                    ArtistName = "",
                    TrackNovita = false
                };
                _tracceCompleteGioco.Add(j.ToString() + "0", traccia);

                traccia = new TracceSfidaItem()
                {
                    AbsolutePage = Int32.Parse(tracce.ElementAt(0)),
                    RandTrack = Int32.Parse(tracce.ElementAt(2)),
                    TracciaDaIndovinare = false,
                    TrackName = "",
                    ArtistName = "",
                    TrackNovita = false
                };
                _tracceCompleteGioco.Add(j.ToString() + "1", traccia);

                traccia = new TracceSfidaItem()
                {
                    AbsolutePage = Int32.Parse(tracce.ElementAt(0)),
                    RandTrack = Int32.Parse(tracce.ElementAt(3)),
                    TracciaDaIndovinare = false,
                    TrackName = "",
                    ArtistName = "",
                    TrackNovita = false
                };
                _tracceCompleteGioco.Add(j.ToString() + "2", traccia);

                traccia = new TracceSfidaItem()
                {
                    AbsolutePage = Int32.Parse(tracce.ElementAt(0)),
                    RandTrack = Int32.Parse(tracce.ElementAt(4)),
                    TracciaDaIndovinare = false,
                    TrackName = "",
                    ArtistName = "",
                    TrackNovita = false
                };
                _tracceCompleteGioco.Add(j.ToString() + "3", traccia);

                // The answer must be 0 to 3. Any other value finds no entry, leaves traccia null,
                // and the next line throws.
                _tracceCompleteGioco.TryGetValue(j.ToString() + tracciadaindovinare.ToString(), out traccia);
                traccia.TracciaDaIndovinare = true;

            }

            // A private match is checked for its achievement as soon as its layout is decoded.
            if (PartitaPrivata)
                App.ObiettiviGioco.ControllaObiettivoPartita(Caratteristiche.DuelloPrivato, 0, 0, null, _partiteConsecutive, _partiteConsecutiveVinte);

        }
        /// <summary>
        /// Guest side: lists home records, joins the first one, takes the away role and copies
        /// genre, layout and match id from it. Its own startup record is what the host's polling
        /// looks for.
        /// </summary>
        private async Task RicercaDuelliPresentiOnLine()
        {

            IList<DuelloOnLine> elencoPartiteOnLine = null;
            RicercaAvversarioIsVisible = true;
            DuelloOnLine partitaCercata = new DuelloOnLine()
            {
                Tipo = TipoPartita,
                Key = (TipoPartita == TipiDuelloEnum.PartitaOnLine ? ("duello_home_") : ("duello_home_") + _richiestaChiavePrivata)
            };
            elencoPartiteOnLine = await Global.CloudService.ElencoDuelliOnLine(partitaCercata);

            if (elencoPartiteOnLine != null && elencoPartiteOnLine.Count() > 0)
            {
                _partitaAvversario = elencoPartiteOnLine[0];
                _tipoGiocatoreTuo = "away";
                _tipoGiocatoreAvversario = "home";

                // The genre comes from the host's record, because CreazioneDuelloOnLine and the
                // track queries read _genere.
                _genere = new CodiceDescr();
                _genere.Codice = _partitaAvversario.GenereMusicale;
                _genere.MixRadio = _partitaAvversario.GenereDaCloud;
                _tracceGioco = _partitaAvversario.TracceGioco;

                _guidPartita = _partitaAvversario.Guid;
                PartitaInCorso = CreazioneDuelloOnLine("startup", _partitaAvversario);
                DecodificaTracceGioco();
                // Inserting the away record with startup status is what ends the host's wait loop.
                await Global.CloudService.InserisciDuello(_partitaInCorso);
                utilizzaLocalRobot = false;
                await PredisponiGioco(3);
            }
            else
            {
                // No open match: a private search shows a not-found message, and an online one
                // makes this player the host instead.
                if (PartitaPrivata)
                    PartitaPrivataNonTrovataIsVisible = true;
                else
                    await AttesaAvversario();
            }



        }
       

        /// <summary>
        /// Returns false when the data is "end" or contains "pn=" plus this player's name. Because
        /// the test is IndexOf &gt; 0, a marker at position 0 is not counted as found.
        /// </summary>
        private bool ControllaGiocatoreOnline(string idGiocatore, string dati)
        {
            if ((dati.IndexOf("pn=" + Global.UserInfo.PlayerName) > 0) || (dati == "end"))
                return false;
            else
                return true;

        }

        public bool PartitaPrivataNonTrovataIsVisible
        {
            get { return _partitaPrivataNonTrovataIsVisible; }
            set
            {
                _partitaPrivataNonTrovataIsVisible = value;
                NotifyPropertyChanged("PartitaPrivataNonTrovataIsVisible");
            }
        }
        private bool _partitaPrivataNonTrovataIsVisible;


        public bool AttesaAvversarioIsVisible
        {
            get { return _attesaAvversarioIsVisible; }
            set
            {
                _attesaAvversarioIsVisible = value;
                NotifyPropertyChanged("AttesaAvversarioIsVisible");
            }
        }
        private bool _attesaAvversarioIsVisible;
        public bool RicercaAvversarioIsVisible
        {
            get { return _ricercaAvversarioIsVisible; }
            set
            {
                _ricercaAvversarioIsVisible = value;
                NotifyPropertyChanged("RicercaAvversarioIsVisible");
            }
        }
        public bool LoadingMusicIsVisible
        {
            get { return _loadingMusicIsVisible; }
            set
            {
                _loadingMusicIsVisible = value;
                NotifyPropertyChanged("LoadingMusicIsVisible");
            }
        }
        private bool _loadingMusicIsVisible;
        public bool AttesaSincroniaIsVisible
        {
            get { return _attesaSincroniaIsVisible; }
            set
            {
                _attesaSincroniaIsVisible = value;
                NotifyPropertyChanged("AttesaSincroniaIsVisible");
            }
        }
        private bool _attesaSincroniaIsVisible;
        public bool AvversarioDisconnessoIsVisible
        {
            get { return _avversarioDisconnessoIsVisible; }
            set
            {
                _avversarioDisconnessoIsVisible = value;
                NotifyPropertyChanged("AvversarioDisconnessoIsVisible");
            }
        }
        private bool _avversarioDisconnessoIsVisible;
        public bool NessunAvversarioIsVisible
        {
            get { return _nessunAvversarioIsVisible; }
            set
            {
                _nessunAvversarioIsVisible = value;
                NotifyPropertyChanged("NessunAvversarioIsVisible");
            }
        }
        private bool _nessunAvversarioIsVisible;
        #region "Fasi iniziali del gioco"
        /// <summary>
        /// Creates the robot on first use, deletes the home record for the current _guidPartita
        /// through CloudServiceDuello, and initialises the robot with the current match record. It
        /// leaves utilizzaLocalRobot set to true.
        /// </summary>
        private async Task LanciaLocalRobot()
        {
            if (duelloLocalRobot == null)
                duelloLocalRobot = new DuelloLocalRobotViewModel();
            utilizzaLocalRobot = true;

            DuelloOnLine partitaCercata = new DuelloOnLine()
            {
                Tipo = TipoPartita,
                Key = ("duello_home_") + _guidPartita
            };
            await Global.CloudServiceDuello.EliminaDuello(partitaCercata);

            await duelloLocalRobot.InizializzaRobot(_partitaInCorso);
        }
        /// <summary>
        /// Same ending as a found opponent in AttesaAvversario: decodes the layout and starts the
        /// three-second countdown.
        /// </summary>
        public async void DecodificaLocalRobot(string arg)
        {
            DecodificaTracceGioco();
            await PredisponiGioco(3);
        }
        /// <summary>
        /// A fresh, non-empty GuidMatch is what lets PlayTrack_run proceed; Reset clears it, which
        /// stops any further turns. The countdown runs from numSecondiCountdown down to 1, one
        /// second per step, so 3 gives 3, 2, 1, and then the first track starts.
        /// </summary>
        private async Task PredisponiGioco(int numSecondiCountdown)
        {
            GuidMatch = Guid.NewGuid().ToString();

            AttesaSincroniaIsVisible = false;
            RicercaAvversarioIsVisible = false;
            AttesaAvversarioIsVisible = false;
            ChiavePartitaIsVisible = false;
            ContatoreInizioGaraIsVisible = true;
            ContatoreInizioGara = numSecPredisponiGioco.ToString();
            for (int i = numSecondiCountdown; i > 0; i--)
            {
                ContatoreInizioGaraIsVisible = true;
                ContatoreInizioGara = i.ToString();
                await Task.Delay(new System.TimeSpan(0, 0, 0, 1, 0));
            }
            ContatoreInizioGaraIsVisible = false;
            // PlayTrack is async void, so this method returns without waiting for the first turn
            // to load.
            PlayTrack();
        }
        private int numSecPredisponiGioco;
        #endregion
        #endregion
        #region "Gestione brani e scelta risposte--------- "
        private string GuidMatch
        {
            get { return _guidMatch; }
            set { _guidMatch = value; }
        }
        public bool ContatoreInizioGaraIsVisible
        {
            get { return _contatoreInizioGaraIsVisible; }
            set
            {
                _contatoreInizioGaraIsVisible = value;
                NotifyPropertyChanged("ContatoreInizioGaraIsVisible");
            }
        }
        private bool _contatoreInizioGaraIsVisible;
        public string ContatoreInizioGara
        {
            get { return _contatoreInizioGara; }
            set
            {
                _contatoreInizioGara = value;
                NotifyPropertyChanged("ContatoreInizioGara");
            }
        }
        private string _contatoreInizioGara;
        /// <summary>
        /// For the guest only: reads the host record, then calls AvversarioDisconnesso when the
        /// given record names an away player other than this device.
        /// </summary>
        private async void ControllaValiditaGioco(DuelloOnLine partitaAvversario)
        {
            if (_tipoGiocatoreTuo == "away")
            {
                DuelloOnLine partitaCercata = new DuelloOnLine()
                {
                    Tipo = TipoPartita,
                    Key = ("duello_home_") + _guidPartita
                };
                partitaCercata = await Global.CloudService.LeggiDuello(partitaCercata);

                if ((partitaAvversario.PlayerIdAway != "") && (partitaAvversario.PlayerIdAway != Global.UserInfo.DeviceId))
                    AvversarioDisconnesso();
            }
        }
        /// <summary>
        /// Each of these getters checks only that the list is non-empty, so it relies on all four
        /// slots being present. When the list is empty, List0 returns an empty item and the others
        /// return null.
        /// </summary>
        public TracceSfidaItem SceltaMultiplaList0
        {
            get { if ((_sceltaMultiplaList.Count > 0) && (_sceltaMultiplaList.ElementAt(0) != null))
                    return _sceltaMultiplaList.ElementAt(0);
                else
                    return new TracceSfidaItem();
            }
        }
        public TracceSfidaItem SceltaMultiplaList1
        {
            get { if ((_sceltaMultiplaList.Count > 0) && (_sceltaMultiplaList.ElementAt(1) != null))
                    return _sceltaMultiplaList.ElementAt(1);
                else
                    return null;
            }
        }
        public TracceSfidaItem SceltaMultiplaList2
        {
            get
            {
                if ((_sceltaMultiplaList.Count > 0) && (_sceltaMultiplaList.ElementAt(2) != null))
                    return _sceltaMultiplaList.ElementAt(2);
                else
                    return null;
            }
        }
        public TracceSfidaItem SceltaMultiplaList3
        {
            get
            {
                if ((_sceltaMultiplaList.Count > 0) && (_sceltaMultiplaList.ElementAt(3) != null))
                    return _sceltaMultiplaList.ElementAt(3);
                else
                    return null;
            }
        }
        public ObservableCollection<TracceSfidaItem> SceltaMultiplaList
        {
            get { return _sceltaMultiplaList; }
            set
            {
                _sceltaMultiplaList = value;
                NotifyPropertyChanged("SceltaMultiplaList");
            }
        }
        public double TotalTimerMusic
        {
            get { return _totalTimerMusic; }
            // Notifies only TotalTimerMusicInPerc, the value derived from this one.
            set
            {
                _totalTimerMusic = value;
                NotifyPropertyChanged("TotalTimerMusicInPerc");
            }
        }
        private double _totalTimerMusic;
        /// <summary>
        /// Elapsed time as a percentage of DuelloTimeToGuess: 5 seconds out of 10 gives 50.
        /// </summary>
        public double TotalTimerMusicInPerc
        {
            get { return _totalTimerMusic * (100d / Global.DuelloTimeToGuess); }
        }
        public int ValoreBonusPunti
        {
            get { return _valoreBonusPunti; }
            set
            {
                _valoreBonusPunti = value;
                NotifyPropertyChanged("ValoreBonusPunti");
            }
        }
        private int _valoreBonusPunti;
        /// <summary>
        /// Reads this player's turn and score from the Home fields of PartitaInCorso.
        /// </summary>
        public string TuoRisultato
        {
            get
            {
                return ResX.AppResources.tu + ": " + ResX.AppResources.traccia + " " + _partitaInCorso.ProgrTracciaHome.ToString() + " "
                       + ResX.AppResources.di + " " + Global.GlobalSettings.NumTracceDaRiconoscereDuello.ToString()
                       + "   " + ResX.AppResources.score + " " + _partitaInCorso.PunteggioHome.ToString();
            }
        }
        /// <summary>
        /// The opponent's progress and score, held in the Away fields.
        /// </summary>
        public string AvversarioRisultato
        {
            get

            {
                return ResX.AppResources.traccia + " " + _partitaInCorso.ProgrTracciaAway.ToString() + " "
                       + ResX.AppResources.di + " " + Global.GlobalSettings.NumTracceDaRiconoscereDuello.ToString()
                       + "   " + ResX.AppResources.score + " " + _partitaInCorso.PunteggioAway.ToString();
            }
        }
        public string RisultatoDuello
        {
            get
            {
                return _partitaInCorso.PunteggioHome.ToString() + " -  " + _partitaInCorso.PunteggioAway.ToString();
            }
        }
        /// <summary>
        /// Advances to the next turn and returns true. ProgrTracciaHome becomes the 1-based turn
        /// number, so the first call moves it from 0 to 1 and PlayTrack_run reads turn key 0. At
        /// the last turn it stops playback and returns false, which ends the match.
        /// </summary>
        public bool IncrementaTraccia()
        {
            if (_partitaInCorso.ProgrTracciaHome == Global.GlobalSettings.NumTracceDaRiconoscereDuello)
            {
                StopTrack();
                return false;
            }
            else
            {
                _partitaInCorso.ProgrTracciaHome = _partitaInCorso.ProgrTracciaHome + 1;
                NotifyPropertyChanged("TuoRisultato");
                NotifyPropertyChanged("AvversarioRisultato");
                return true;
            }
        }
        public bool SceltaMultiplaListEnabled
        {
            get { return _sceltaMultiplaListEnabled; }
            set
            {
                _sceltaMultiplaListEnabled = value;
                NotifyPropertyChanged("SceltaMultiplaListEnabled");
            }
        }
        public bool RisultatoGiocoIsVisible { get { return _risultatoGiocoIsVisible; } set { _risultatoGiocoIsVisible = value; NotifyPropertyChanged("RisultatoGiocoIsVisible"); } }
        public bool TimerMusicaEnabled { get { return _timerMusicaEnabled; } set { _timerMusicaEnabled = value; NotifyPropertyChanged("TimerMusicaEnabled"); } }
        public string TestoRiconosciuto
        {
            get { return _testoRiconosciuto; }
            set
            {
                _testoRiconosciuto = value;
                NotifyPropertyChanged("TestoRiconosciuto");
            }
        }
        public string TestoCorretto
        {
            get { return _testoCorretto; }
            set
            {
                _testoCorretto = value;
                NotifyPropertyChanged("TestoCorretto");
            }
        }
        public bool SceltaMultiplaListIsVisible
        {
            get { return _sceltaMultiplaListIsVisible; }
            set
            {
                _sceltaMultiplaListIsVisible = value;
                NotifyPropertyChanged("SceltaMultiplaListIsVisible");
            }
        }
        public bool RisposteIsVisible
        {
            get { return _risposteIsVisible; }
            set { _risposteIsVisible = value; NotifyPropertyChanged("RisposteIsVisible"); }
        }
        
        private string _risultatoDuello;
        private bool _sceltaMultiplaListEnabled;
        private bool _risultatoGiocoIsVisible;
        private string _testoCorretto;
        private bool _sceltaMultiplaListIsVisible;
        private bool _risposteIsVisible;
        int numErroriDownload;
        long tickStartMusic;
        TimeSpan elapsedSpanMusic;
        long tickStartRicon;
        TimeSpan elapsedSpanRicon;
        private int _trackConsecutive = 0;
        private bool _smileFeliceIsVisible;
        private bool _smileTristeIsVisible;
        private bool _avversarioDisconnesso = false;
        private bool _partitaNonIniziata = false;
        private List<DettaglioPartita> _DettaglioPartitaList;
        private DettaglioPartitaPage _DettaglioPartitaView;
        private int _partiteConsecutive;
        private int _partiteConsecutiveVinte;
        private bool _bonusIsVisible;
        private bool _bonus30IsVisible;
        private bool _bonus50IsVisible;
        private bool _bonus200IsVisible;
        private bool _bonus100IsVisible;
        private bool _bonus300IsVisible;
        private bool _bonus400IsVisible;
        private int _puntiAssegnati;
        private bool _partitaPrivata;
        private bool _chiavePartitaIsVisible;
        private bool _richiestaChiaveIsVisible;
        private bool _busyIndicator;
        private bool _problemiDiReteIsVisible;
        private bool _introIsVisible;
        private bool _mixRadioIsVisible;

        public void StopTrack()
        {
            StopTrack(true);
        }
        /// <summary>
        /// Stops the track and both timers. The null checks cover the case where the download-error
        /// handler has dropped the media service.
        /// </summary>
        public void StopTrack(bool fermaTimerMusic)
        {
            
            
            if (_musicService != null)
                _musicService.StopAudio();
            if (_timerMusic != null)
                _timerMusic.Stop();
            if (_timerWaitResponse != null)
                _timerWaitResponse.Stop();
        }

        /// <summary>
        /// Entry point for each turn. It resets the download error count read by
        /// MediaService_DownloadError. On any exception it shows the network panel, which resets
        /// the match, and then logs the routine marker last set by SettaRoutineAttuale.
        /// </summary>
        public async void PlayTrack()
        {
            numErroriDownload = 0;
            try
            {
                await PlayTrack_run(false);
            }
            catch
            {
                Common.Entities.Log LogInformazione = new Common.Entities.Log();
                LogInformazione.AppVersion = Global.AppName;
                LogInformazione.DataEvento = DateTime.Now;
                LogInformazione.TipoLog = "PlayTrack Exception";
                LogInformazione.NoteLog = Global.RoutineAttuale;
                VisualizzaProblemiRete(true);
                await Global.CloudService.InserisciLog(LogInformazione);
            }
        }
        
        /// <summary>
        /// Builds and starts one turn; a retry replays the same turn without advancing. It fills
        /// the four choices from the decoded layout, names them from the loaded track page, picks
        /// the slot to play and starts its download, and playback begins in
        /// MediaService_DownloadComplete. When there is no next turn, it builds the end record and
        /// calls FineGioco.
        /// </summary>
        public async Task PlayTrack_run(bool isRetry)
        {
            Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "1");
            // A fresh player is made on each run with its handlers attached, because both handlers
            // detach themselves and the error handler sets the field to null.
            _musicService = Global.CreateService.MediaService();
            _musicService.DownloadComplete += MediaService_DownloadComplete;
            _musicService.DownloadError += MediaService_DownloadError;

            bool download = false;
            // Reset empties GuidMatch, so a retry or turn that starts after a reset stops here.
            if (GuidMatch=="" )
                return;
            if (isRetry || IncrementaTraccia())
            {
                Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "2");
                // With the robot as opponent, the robot's turn advances too; with no robot
                // instance the turn is dropped.
                if (utilizzaLocalRobot)
                {
                    if (duelloLocalRobot != null)
                        duelloLocalRobot.PlayTrack();
                    else
                    {
                        swErroreDownload = true;
                        return;
                    }
                }
                Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "3");
                //Dati per gestione di errore "Gara di velocità troppo lunga
                _inizioLoading = DateTime.Now;
                _verificaEffettuata = false;

                
                BusyIndicator = true;
                AttesaSincroniaIsVisible = false;
                LoadingMusicIsVisible = true;
                TimerMusicaEnabled = true;
                TotalTimerMusic = 0;
                // Replaced rather than cleared; the getters pick up the new list when
                // DownloadComplete notifies SceltaMultiplaList.
                _sceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
                TracceSfidaItem tracciadainserire;
                for (int j = 0; j < Global.NumTraccePerTurno; j++)
                {
                    // The key is turn then slot: on the first turn ProgrTracciaHome is 1, so keys
                    // 00 to 03 are read.
                    _tracceCompleteGioco.TryGetValue((_partitaInCorso.ProgrTracciaHome - 1).ToString() + j.ToString(), out tracciadainserire);

                    _sceltaMultiplaList.Add(tracciadainserire);
                }
                Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "4.1", _sceltaMultiplaList.Count().ToString());
                    
                // Loads the page the choices refer to; a failed search throws through to
                // PlayTrack's catch.
                await LetturaTracceMusicali();
                Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "4.2");
                if (_sceltaMultiplaList != null)
                {
                    if (_sceltaMultiplaList.Count > 0)
                    {
                        int elemRandom = 0;
                        for (int j = 0; j < Global.NumTraccePerTurno; j++)
                        {
                            elemRandom = 0;
                            // Artist mode, or a genre that is not mix radio, names the choices
                            // from _musicTracksArtist; otherwise they are named from _musicTracks.
                            if ((ArtistaDaCercare != null) || ((_genere != null) && (!_genere.MixRadio)))
                            {
                                // A RandTrack past the end is clamped to the last track, so with
                                // 25 tracks index 40 becomes 24. An empty list gives -1, ElementAt
                                // throws, and the exception ends up in PlayTrack's catch.
                                if (_sceltaMultiplaList.ElementAt(j).RandTrack < _musicTracksArtist.Count())
                                    elemRandom = _sceltaMultiplaList.ElementAt(j).RandTrack;
                                else
                                    elemRandom = _musicTracksArtist.Count() - 1;
                                _musicTrack = _musicTracksArtist.ElementAt(elemRandom);
                            }
                            else
                            {
                                if (_sceltaMultiplaList.ElementAt(j).RandTrack < _musicTracks.Count())
                                    elemRandom = _sceltaMultiplaList.ElementAt(j).RandTrack;
                                else
                                    elemRandom = _musicTracks.Count() - 1;
                                _musicTrack = _musicTracks.ElementAt(elemRandom);
                            }

                            // Names are written into the same items the layout dictionary holds,
                            // so later turns that reuse a key see them.
                            _sceltaMultiplaList.ElementAt(j).ArtistName = _musicTrack.ArtistName;
                            _sceltaMultiplaList.ElementAt(j).TrackName = _musicTrack.TrackName;
                            _sceltaMultiplaList.ElementAt(j).Id = j;
                        }

                        Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "4.3");
                        List<int> TrackUsate = new List<int>();
                        swErroreDownload = false;
                        Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "5");

                        
                        // The answer slot is the choice that the match record flags, so both
                        // players guess the same track. Only when its link fails is another
                        // drawn among the four choices, until one has a playable link.
                        // TrackUsate keeps a failed slot from being drawn twice. The loop gives
                        // up after NumTracceDaMostrare slots.
                        do
                        {
                            bool trovato = true;
                            do
                            {
                                // rand.Next(0, NumTracceDaMostrare) returns 0 to 3, one of the four choices.
                                _tracciaCorretta = TrackUsate.Count == 0 ? SceltaMultiplaList.IndexOf(SceltaMultiplaList.First(t => t.TracciaDaIndovinare)) : rand.Next(0, Global.NumTracceDaMostrare);
                                trovato = !TrackUsate.Contains(_tracciaCorretta);
                            } while (!trovato);
                            TrackUsate.Add(_tracciaCorretta);
                           
                           
                                Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "5.1");
                                // Detail for the slot being tried; if its link fails, the next
                                // attempt overwrites it.
                                dettaglioTraccia = new DettaglioPartita();
                                dettaglioTraccia.TrackName = SceltaMultiplaList.ElementAt(_tracciaCorretta).TrackName;
                                dettaglioTraccia.ArtistName = SceltaMultiplaList.ElementAt(_tracciaCorretta).ArtistName;
                                if (Global.GlobalSettings.LinkImmagineArtista)
                                {
                                    // Image link of the answer, also stored in the turn's detail.
                                    if ((ArtistaDaCercare != null) || ((_genere != null) && (!_genere.MixRadio)))
                                        UriLink = _musicTracksArtist.ElementAt(SceltaMultiplaList.ElementAt(_tracciaCorretta).RandTrack).ImageTrackLink;
                                    else
                                        UriLink = _musicTracks.ElementAt(SceltaMultiplaList.ElementAt(_tracciaCorretta).RandTrack).ImageTrackLink;

                                    dettaglioTraccia.UriLink = UriLink;
                                }
                                Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "5.2");
                                try
                                {
                                    // The link is read with the unclamped RandTrack, so an index
                                    // past the end throws here and is treated as a failed link,
                                    // which moves on to another slot.
                                    string musicLink = _musicTracks.ElementAt(SceltaMultiplaList.ElementAt(_tracciaCorretta).RandTrack).MusicLink;
                                    
                                    swErroreDownload = false;
                                    Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "5.3", musicLink);
                                    if ((musicLink != null) && (musicLink != ""))
                                    {
                                        download = true;
                                        // Starts the download; success or failure arrives later
                                        // through the media service events.
                                        _musicService.CreateAudioFromUrl(musicLink);
                                        swErroreDownload = false;
                                    }
                                    else
                                        swErroreDownload = true;
                                }
                                catch
                                {
                                    swErroreDownload = true;
                                }

                              Global.SettaRoutineAttuale("GameViewModel", "PlayTrack_run", "5.4");
                           
                        } while ((swErroreDownload) && (TrackUsate.Count < Global.NumTracceDaMostrare));


                        // An error is kept only if every slot was tried: after four failed links
                        // TrackUsate holds 4.
                        swErroreDownload = swErroreDownload && TrackUsate.Count == Global.NumTracceDaMostrare;
                        if (swErroreDownload)
                        {
                            VisualizzaProblemiRete();
                            swErroreDownload = true;
                        }
                    }
                    else
                    {
                       
                        VisualizzaProblemiRete();
                        swErroreDownload = true;
                    }
                }
                else
                {
                    VisualizzaProblemiRete();
                    swErroreDownload = true;
                }

                if (!download)
                {
                   
                }
            }
            else
            {
                // Past the last turn: the end record merges in the opponent's last data before the
                // final scoring.
                PartitaInCorso = CreazioneDuelloOnLine("end",_partitaAvversario);
                FineGioco();
            }
        }
        public string UriLink
        {
            get { return _uriLink; }
            set
            {
                _uriLink = value;
                NotifyPropertyChanged("UriLink");
            }
        }
        /// <summary>
        /// Loads one page of genre tracks into _musicTracks, only when no artist is set and the
        /// genre is missing or mix radio. All slots of a turn share one page, so the first slot's
        /// page is used.
        /// </summary>
        private async Task LetturaTracceMusicali()
        {

            Global.SettaRoutineAttuale("GameViewModel", "LetturaTracceMusicali", "1");
            int absolutePage = _sceltaMultiplaList[0].AbsolutePage;
            if (ArtistaDaCercare == null)
            {
                if ((_genere == null) || (_genere.MixRadio))
                {
                    try
                    {
                        // The offset is page times TraccePerPagina, so page 12 with 100 per page
                        // starts at 1200. The country comes from the match record, so both players
                        // query the same catalogue.
                        _musicTracks = await Common.Global.MusicService.SearchGenreTracks(_genere.Codice, absolutePage * Global.TraccePerPagina, _partitaInCorso.Country);
                    }
                    catch
                    {
                        VisualizzaProblemiRete();
                        swErroreDownload = true;
                        // The turn stops here: no track list, or the previous page's, to name the choices from.
                        throw;
                    }
                    Global.SettaRoutineAttuale("GameViewModel", "LetturaTracceMusicali", "2", _musicTracks.Count.ToString());
                    // An empty page is flagged and the match reset, but no exception is raised;
                    // the naming step in PlayTrack_run then fails on the empty list.
                    if (_musicTracks.Count == 0)
                    {
                        VisualizzaProblemiRete();
                        swErroreDownload = true;
                    }
                }

                Global.SettaRoutineAttuale("GameViewModel", "LetturaTracceMusicali", "3");
            }

        }



        /// <summary>
        /// Each failure drops the service and retries the same turn. Failures 1 and 2 retry, and
        /// the third, or a retry that fails, stops the match with a network message.
        /// </summary>
        private async void MediaService_DownloadError(object sender, EventArgs e)
        {
            // Detaches from the failed instance; PlayTrack_run will create a new one.
            _musicService.DownloadError -= MediaService_DownloadError;
            _musicService = null;
            // PlayTrack resets this count at the start of each turn, while retries call
            // PlayTrack_run directly, so the count covers a single turn.
            numErroriDownload++;

            if (numErroriDownload < 3)
            {
                try
                {
                    await PlayTrack_run(true);
                }
                catch
                {
                    VisualizzaProblemiRete(true);
                }
            }
            else
                VisualizzaProblemiRete(true);
        }

        /// <summary>
        /// Starts playback once the turn's track is ready, unless loading took longer than
        /// NumSecondiMaxDownload seconds since _inizioLoading; in that case the match is abandoned
        /// and logged.
        /// </summary>
        private async void MediaService_DownloadComplete(object sender, EventArgs e)
        {
            _musicService.DownloadComplete -= MediaService_DownloadComplete;

            TimeSpan span = DateTime.Now.Subtract(_inizioLoading);

            // The span starts before the page search in PlayTrack_run, so it covers both the
            // catalogue query and the audio download.
            if (span.TotalSeconds > Global.NumSecondiMaxDownload)
            {
                Reset(true);
                PulisciCloud(TipoPuliziaCloud.SoloHome);
                VisualizzaProblemiRete();
                Common.Entities.Log LogInformazione = new Common.Entities.Log();
                LogInformazione.AppVersion = Global.AppVersion.ToString();
                LogInformazione.DataEvento = DateTime.Now;
                LogInformazione.NoteLog = "User " + Global.UserInfo.PlayerName;
                LogInformazione.TipoLog = "Superato numero di secondi per il download";
                await Global.CloudService.InserisciLog(LogInformazione);
                swErroreDownload = true;
                
            }
            else
            {
                LoadingMusicIsVisible = false;
                ProblemiDiReteIsVisible = false;
                // Answer time and scoring count from this moment, after the download, not from
                // when loading began.
                tickStartMusic = DateTime.Now.Ticks;
                NotifyPropertyChanged("SceltaMultiplaList");
                SceltaMultiplaListEnabled = true;
                SceltaMultiplaListIsVisible = true;
                BusyIndicator = false;
                _musicService.PlayAudio();
                _timerMusic.Stop();
                // Stopped and then started, so each turn's timer begins afresh.
                _timerMusic.Start(0, 200);
            }
        }
        /// <summary>
        /// Updates the progress bar from tickStartMusic and handles the time limit. It uses the
        /// Seconds component of the span, which matches total seconds for turns under a minute; 4 s
        /// and 350 ms set TotalTimerMusic to 4.35.
        /// </summary>
        private async void _timerMusic_Tick(object sender, EventArgs e)
        {
            long Endtime = DateTime.Now.Ticks;
            long tickTrascorsi = Endtime - tickStartMusic;
            elapsedSpanMusic = new TimeSpan(tickTrascorsi);
            if (elapsedSpanMusic.Seconds < Global.DuelloTimeToGuess)
            {
                TotalTimerMusic = elapsedSpanMusic.Seconds + ((double)elapsedSpanMusic.Milliseconds) / 1000;
            }
            if (elapsedSpanMusic.Seconds >= Global.DuelloTimeToGuess)
            {
                // At the limit the bar is pinned to DuelloTimeToGuess and then cleared to 0.
                TotalTimerMusic = Global.DuelloTimeToGuess;
                StopTrack();
                SceltaMultiplaListIsVisible = false;
                // With no answer yet, -1 judges the turn as a timeout; otherwise the answer was
                // already given, and only the opponent is awaited.
                if (!_verificaEffettuata)
                {
                    try
                    {
                        await VerificaSceltaMultipla(-1);
                    }
                    catch
                    {
                        VisualizzaProblemiRete(true);
                    }
                }
                else
                {
                    // This restarts the opponent wait clock before reading again.
                    _inizioLetturaAvversario = DateTime.Now;
                    StopTrack();
                    await LetturaGiocoAvversario();
                }
                TotalTimerMusic = 0;
            }
        }

        /// <summary>
        /// Judges a choice, with -1 for a timeout, then updates score and detail and publishes this
        /// player's record unless the robot is the opponent. It pauses 2.5 seconds on the result
        /// and then waits for the opponent.
        /// </summary>
        public async Task VerificaSceltaMultipla(int scelta)
        {
            StopTrack();
            _verificaEffettuata = true;
            
            // Compares trimmed, case-insensitive track names, not slot indices, so a different
            // slot with the same title also counts as right.
            if ((scelta != -1) && SceltaMultiplaList.ElementAt(scelta).TrackName.ToLower().Trim() == SceltaMultiplaList.ElementAt(_tracciaCorretta).TrackName.ToLower().Trim())
            {
                if (Global.SuoniAttivi)
                {
                    _soundService.CreateAudioFromResource("ok");
                    _soundService.PlayAudio();
                }
                dettaglioTraccia.TracciaIndovinata = true;
                SceltaIndovinata();
            }
            else
            {
                if (Global.SuoniAttivi)
                {
                    _soundService.CreateAudioFromResource("error");
                    _soundService.PlayAudio();
                }
                // On a timeout no choice was made, so TestoRiconosciuto stays empty and
                // ErroreRiconoscimento fills in the not-recognised text.
                if (scelta != -1)
                    TestoRiconosciuto = SceltaMultiplaList.ElementAt(scelta).TrackName + " (" + SceltaMultiplaList.ElementAt(scelta).ArtistName + ")";
                TestoCorretto = SceltaMultiplaList.ElementAt(_tracciaCorretta).TrackName + " (" + SceltaMultiplaList.ElementAt(_tracciaCorretta).ArtistName + ")";
                dettaglioTraccia.TracciaIndovinata = false;
                ErroreRiconoscimento();

            }
            // In this class only Reset(false) creates this list, so one such reset must have run
            // before the first judged turn.
            DettaglioPartitaList.Add(dettaglioTraccia);
            
            NotifyPropertyChanged("TuoRisultato");
            NotifyPropertyChanged("AvversarioRisultato");

            // One letter per turn, S for guessed and N for missed, for example SSN after three
            // turns.
            string tracce = "";
            foreach (DettaglioPartita dettaglio in DettaglioPartitaList)
            {
                if (dettaglio.TracciaIndovinata)
                    tracce = tracce + "S";
                else
                    tracce = tracce + "N";
            }
            string datiPartita = "//traccia=" + _partitaInCorso.ProgrTracciaHome.ToString() + "//indovinate=" + _partitaInCorso.PunteggioHome.ToString()
                                        + "//dettaglio=" + tracce + "//";
            if (!utilizzaLocalRobot)
            {
                // The status stays game until the last turn, which is published as end.
                PartitaInCorso = CreazioneDuelloOnLine(_partitaInCorso.ProgrTracciaHome < Global.GlobalSettings.NumTracceDaRiconoscereDuello ? "game" : "end", _partitaAvversario);

                await Global.CloudService.AggiornaDuello(_partitaInCorso);
            }
            // Set before the 2.5 second pause, so the pause counts against the opponent's wait
            // window.
            _inizioLetturaAvversario = DateTime.Now;
            await Task.Delay(new TimeSpan(0, 0, 0, 2, 500));
            SceltaMultiplaListIsVisible = false;
            // Needs View to have been set; the page restores its choice buttons here.
            _view.RipristinaSceltaMultipla();
            PulisciSmile();
            await LetturaGiocoAvversario();
        }


        /// <summary>
        /// Points shrink with answer time: 2000 + 10000 - ms. At 3.25 s that is 3250 ms and 8750
        /// points; at 10 s it is 2000. The time comes from the last timer tick, not from the moment
        /// of the tap.
        /// </summary>
        private void SceltaIndovinata()
        {
            int msImpiegati = (elapsedSpanMusic.Seconds * 1000) + (elapsedSpanMusic.Milliseconds);
            int punteggio = 2000 + (10000 - (msImpiegati));
            _partitaInCorso.PunteggioHome = _partitaInCorso.PunteggioHome + punteggio;
            _partitaInCorso.TracceIndovinateHome = _partitaInCorso.TracceIndovinateHome + 1;
            SmileFeliceIsVisible = true;
            _smileTristeIsVisible = false;
        }
        /// <summary>
        /// A wrong answer costs 500 only when the score is above 500, so 600 drops to 100 while 500
        /// stays 500.
        /// </summary>
        private void ErroreRiconoscimento()
        {
            if (_partitaInCorso.PunteggioHome > 500)
                _partitaInCorso.PunteggioHome = _partitaInCorso.PunteggioHome - 500;
            NotifyPropertyChanged("TuoScore");
            SmileFeliceIsVisible = false;
            SmileTristeIsVisible = true;
            if (TestoRiconosciuto == "")
                TestoRiconosciuto = ResX.AppResources.nonriconosciuto;
            RisposteIsVisible = true;
        }
        private void PulisciSmile()
        {
            TestoRiconosciuto = "";
            SmileFeliceIsVisible = false;
            SmileTristeIsVisible = false;
            RisposteIsVisible = false;
        }
        public bool SmileFeliceIsVisible
        {
            get { return _smileFeliceIsVisible; }
            set
            {
                _smileFeliceIsVisible = value;
                NotifyPropertyChanged("SmileFeliceIsVisible");
            }
        }
        public bool SmileTristeIsVisible
        {
            get { return _smileTristeIsVisible; }
            set
            {
                _smileTristeIsVisible = value;
                NotifyPropertyChanged("SmileTristeIsVisible");
            }
        }
        /// <summary>
        /// Polls once a second for the opponent's record and starts the next turn once the opponent
        /// has caught up. The window is DuelloTimeToGuess minus whole seconds used, plus 5: with 10
        /// seconds and an answer at 4.35 it is 11 seconds, and after a timeout TotalTimerMusic
        /// equals the limit, leaving 5. Past the window, or on a null read, the opponent counts as
        /// disconnected.
        /// </summary>
        private async Task LetturaGiocoAvversario()
        {
            

            _numeroLettureDatiAvversario = Global.DuelloTimeToGuess - (int)TotalTimerMusic + 5;
            AttesaSincroniaIsVisible = true;
            bool trovato = false;
            
            do
            {
                await Task.Delay(new TimeSpan(0, 0, 0, 1, 0));
                // A negative CompareTo means the end of the window is already in the past.
                if (_inizioLetturaAvversario.AddSeconds(_numeroLettureDatiAvversario).CompareTo(DateTime.Now)<0)
                {
                    AvversarioDisconnesso();
                    trovato = true;
                }
                else
                {
                    if (utilizzaLocalRobot)
                    {
                        // The robot decides its own answer from this player's answer time.
                        await duelloLocalRobot.AttendiRiconoscimentoRobot(TotalTimerMusic);
                        _partitaAvversario = duelloLocalRobot.PartitaRobot;
                    }
                    else
                    {
                        DuelloOnLine partitaCercata = new DuelloOnLine()
                        {
                            Tipo = TipoPartita,
                            Key = ("duello_") + _tipoGiocatoreAvversario + "_" + _guidPartita
                        };
                        _partitaAvversario = await Global.CloudService.LeggiDuello(partitaCercata);
                    }
                    if (_partitaAvversario != null)
                    {
                        PartitaInCorso = CreazioneDuelloOnLine("game", _partitaAvversario);
                        trovato = ControllaDatiAvversario();
                    }
                    else
                    {
                        AvversarioDisconnesso();
                        trovato = true;
                    }
                }
            } while (!trovato);
            
        }
        /// <summary>
        /// Returns false, to keep waiting, while the opponent's status is still startup or its turn
        /// count is behind this player's. Otherwise it refreshes the scores and starts the next
        /// turn. The Away fields hold the opponent's own Home values, merged by
        /// CreazioneDuelloOnLine.
        /// </summary>
        private bool ControllaDatiAvversario()
        {
            if (_partitaInCorso.MatchStatusAway == "startup")
                return false;

            // The opponent's turn number is published only after its answer is judged, so equal
            // counts mean the opponent has finished this turn too.
            if (_partitaInCorso.ProgrTracciaAway < _partitaInCorso.ProgrTracciaHome)
                return false;

            NotifyPropertyChanged("TuoRisultato");
            NotifyPropertyChanged("AvversarioRisultato");
            NotifyPropertyChanged("AvversarioScore");
            PulisciSmile();
            PlayTrack();
            return true;
        }
        /// <summary>
        /// Ends the match early: scoring still runs on the turns played, and _avversarioDisconnesso
        /// is set only around that scoring and the board display.
        /// </summary>
        private async void AvversarioDisconnesso()
        {
            // Reset(true) keeps the match record and detail list, so the scoring below still sees
            // them.
            Reset(true);
            PulisciCloud(TipoPuliziaCloud.SoloHome);
            AvversarioDisconnessoIsVisible = true;
            _avversarioDisconnesso = true;
            await CalcolaPunteggioPartita();
            VisualizzaTabelloneFineGioco();
            _avversarioDisconnesso = false;
        }
        /// <summary>
        /// Shows the disconnect panel and the end board without scoring; _partitaNonIniziata is set
        /// only around the board display.
        /// </summary>
        private void PartitaNonIniziata()
        {
            Reset(true);
            AvversarioDisconnessoIsVisible = true;
            _partitaNonIniziata = true;
            VisualizzaTabelloneFineGioco();
            _partitaNonIniziata = false;
        }

        /// <summary>
        /// Passes a copy of the detail list to the detail page and opens it; navigation exceptions
        /// are swallowed.
        /// </summary>
        public async Task VisualizzaDettaglio()
        {
            Global.RisultatoGioco = true;
            Global.CurrentView = "DettaglioPartitaPage";
            App.DettaglioPartitaModel.DettaglioPartitaList = DettaglioPartitaList.ToList();
            try
            {
                await View.Navigation.PushModalAsync(App.DettaglioPartitaPage);
            }
            catch
            {

            }

        }
        public List<DettaglioPartita> DettaglioPartitaList
        {
            get { return _DettaglioPartitaList; }
            set { _DettaglioPartitaList = value; NotifyPropertyChanged("DettaglioPartitaList"); }
        }

        public DettaglioPartitaPage DettaglioPartitaView
        {
            get { return _DettaglioPartitaView; }
            set { _DettaglioPartitaView = value; }
        }


        public int PartiteConsecutive
        {
            get { return _partiteConsecutive; }
            set { _partiteConsecutive = value; }
        }
        public int PartiteConsecutiveVinte
        {
            get { return _partiteConsecutiveVinte; }
            set { _partiteConsecutiveVinte = value; }
        }


        /// <summary>
        /// Final step of a completed match: clears the private key request, scores the match, shows
        /// the board and runs the daily challenge checks. Reset(true) keeps PartitaInCorso, the
        /// detail list and the points, so the board keeps its data; cleaning with None deletes no
        /// records.
        /// </summary>
        public async void FineGioco()
        {
            _richiestaChiavePrivata = "";

            await CalcolaPunteggioPartita();
            VisualizzaTabelloneFineGioco();
            // The play check receives the match count and total wins; the win check receives the
            // current winning streak.
            App.MainModel.VerificaSfidaGiornaliera("duello", "*all", "play", PartiteConsecutive, PartiteVinte);
            App.MainModel.VerificaSfidaGiornaliera("duello", "*all", "win", PartiteConsecutive, PartiteConsecutiveVinte);


            Reset(true);
            PulisciCloud(TipoPuliziaCloud.None);
            Common.Entities.Log LogInformazione = new Common.Entities.Log();
            LogInformazione.AppVersion = Global.AppVersion.ToString();
            LogInformazione.DataEvento = DateTime.Now;
            LogInformazione.NoteLog = "User " + Global.UserInfo.PlayerName;
            LogInformazione.TipoLog = "FineGioco Duello";
            await Global.CloudService.InserisciLog(LogInformazione);


        }
        /// <summary>
        /// Ranking points are 20 for a win, 6 for a draw and 2 for a loss; a win or draw against a
        /// player with more ranking points adds 6 or 3. More than 5 guessed adds 2, more than 7
        /// adds 3 more, and all turns guessed adds 5. For example, a win over a higher-ranked
        /// player with 8 of 10 guessed gives 20 + 6 + 2 + 3 = 31.
        /// </summary>
        public async Task CalcolaPunteggioPartita()
        {
            int tracceIndovinate = 0;
            // Guessed tracks are counted for the achievement checks only when every turn was
            // recorded; an early end counts 0.
            if (DettaglioPartitaList.Count == Global.GlobalSettings.NumTracceDaRiconoscereDuello)
            {
                foreach (DettaglioPartita dettaglio in DettaglioPartitaList)
                {
                    if (dettaglio.TracciaIndovinata)
                        tracceIndovinate++;
                }
            }

            // PartiteConsecutive counts matches played whatever the result, while
            // PartiteConsecutiveVinte resets on a draw or loss.
            PartiteConsecutive += 1;
            int puntiAssegnati = 0;
            if ((_partitaInCorso.PunteggioHome > _partitaInCorso.PunteggioAway))
            {
                Global.UserInfo.PartiteVinte++;
                PartiteConsecutiveVinte += 1;
                puntiAssegnati = 20;
                // The extra points need the opponent to have ranking points and more of them than
                // this player.
                if ((_partitaInCorso.PuntiClassificaAway > 0) && (_partitaInCorso.PuntiClassificaAway > _partitaInCorso.PuntiClassificaHome))
                    puntiAssegnati += 6;
                App.ObiettiviGioco.ControllaObiettivoPartita(Caratteristiche.DuelloUnoVsUno, PartiteConsecutiveVinte, tracceIndovinate, null, _partiteConsecutive, _partiteConsecutiveVinte, _partitaInCorso.PunteggioHome);

            }
            else if (_partitaInCorso.PunteggioHome == _partitaInCorso.PunteggioAway)
            {
                Global.UserInfo.PartitePareggiate++;
                PartiteConsecutiveVinte = 0;
                puntiAssegnati = 6;
                if ((_partitaInCorso.PuntiClassificaAway > 0) && (_partitaInCorso.PuntiClassificaAway > _partitaInCorso.PuntiClassificaHome))
                    puntiAssegnati += 3;
                App.ObiettiviGioco.ControllaObiettivoPartita(Caratteristiche.DuelloUnoVsUnoPareggiato, 0, tracceIndovinate, null, _partiteConsecutive, _partiteConsecutiveVinte, _partitaInCorso.PunteggioHome);

            }
            else
            {
                Global.UserInfo.PartitePerse++;
                PartiteConsecutiveVinte = 0;
                puntiAssegnati = 2;
                App.ObiettiviGioco.ControllaObiettivoPartita(Caratteristiche.SconfittaDuello, 0, tracceIndovinate, null, _partiteConsecutive, _partiteConsecutiveVinte, _partitaInCorso.PunteggioHome);
            }


            if (_partitaInCorso.TracceIndovinateHome > 5)
                puntiAssegnati += 2;
            if (_partitaInCorso.TracceIndovinateHome > 7)
                puntiAssegnati += 3;
            if (_partitaInCorso.TracceIndovinateHome == Global.GlobalSettings.NumTracceDaRiconoscereDuello)
                puntiAssegnati += 5;

            // Streak bonuses: 3 wins in a row give +30, 6 matches +50 and 10 matches +200, after
            // which the match count restarts.
            if (PartiteConsecutiveVinte == 3)
            {
                _bonus30 = true;
                puntiAssegnati = puntiAssegnati + 30;
            }
            if (PartiteConsecutive == 6)
            {
                _bonus50 = true;
                puntiAssegnati = puntiAssegnati + 50;
            }
            if (PartiteConsecutive == 10)
            {
                _bonus200 = true;
                puntiAssegnati = puntiAssegnati + 200;
                PartiteConsecutive = 0;
            }
            // Score bonus above 92000: the excess divided by 50, rounded down to tens, plus 100. A
            // score of 95430 gives 3430, then 68, then 60, and so 160 points.
            if (_partitaInCorso.PunteggioHome > 92000)
            {
                _bonus100 = true;
                _valoreBonusPunti = _partitaInCorso.PunteggioHome - 92000;
                _valoreBonusPunti /= 50;
                _valoreBonusPunti = (_valoreBonusPunti / 10) * 10;
                _valoreBonusPunti += 100;
                puntiAssegnati = puntiAssegnati + _valoreBonusPunti;
                NotifyPropertyChanged("ValoreBonusPunti");
            }
            else
                _valoreBonusPunti = 0;

            PuntiAssegnati = puntiAssegnati;

            // Ranking points are added and uploaded only with a Facebook login and a match that
            // actually started.
            if ((!_partitaNonIniziata) && Global.UserInfo.FacebookLogin)
            {
                Global.UserInfo.PuntiClassifica = Global.UserInfo.PuntiClassifica + PuntiAssegnati;
                await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName);
                App.MainModel.SalvataggioStatisticheInLocale();


            }
            NotifyPropertyChanged("RisultatoDuello");
        }
        /// <summary>
        /// The bonus effects are started without being awaited, so several can run at once.
        /// </summary>
        public void VisualizzaTabelloneFineGioco()
        {
            RisultatoGiocoIsVisible = true;
            NotifyPropertyChanged("RisultatoDuello");
            if (_bonus30)
            {
                BonusIsVisible = true;
                VisualizzaBonus30();
            }
            if (_bonus50)
            {
                BonusIsVisible = true;
                VisualizzaBonus50();
            }
            if (_bonus200)
            {
                BonusIsVisible = true;
                VisualizzaBonus200();
            }
            if (_bonus100)
            {
                BonusIsVisible = true;
                VisualizzaBonus100();
            }
            if (_bonus300)
            {
                BonusIsVisible = true;
                VisualizzaBonus300();
            }
        }
        private async Task VisualizzaBonus30()
        {

            await View.EffettoBonus("30");
        }
        private async Task VisualizzaBonus50()
        {

            await View.EffettoBonus("50");
        }
        private async Task VisualizzaBonus200()
        {

            await View.EffettoBonus("200");
        }
        private async Task VisualizzaBonus100()
        {

            await View.EffettoBonus("100");
        }
        private async Task VisualizzaBonus300()
        {

            await View.EffettoBonus("300");
        }
        private void FineEffettiBonus()
        {
        }
        public bool BonusIsVisible
        {
            get { return _bonusIsVisible; }
            set
            {
                _bonusIsVisible = value;
                NotifyPropertyChanged("BonusIsVisible");
            }
        }
        public bool Bonus30IsVisible
        {
            get { return _bonus30IsVisible; }
            set
            {
                _bonus30IsVisible = value;
                NotifyPropertyChanged("Bonus30IsVisible");
            }
        }
        public bool Bonus50IsVisible
        {
            get { return _bonus50IsVisible; }
            set
            {
                _bonus50IsVisible = value;
                NotifyPropertyChanged("Bonus50IsVisible");
            }
        }
        public bool Bonus200IsVisible
        {
            get { return _bonus200IsVisible; }
            set
            {
                _bonus200IsVisible = value;
                NotifyPropertyChanged("Bonus200IsVisible");
            }
        }
        public bool Bonus100IsVisible
        {
            get { return _bonus100IsVisible; }
            set
            {
                _bonus100IsVisible = value;
                NotifyPropertyChanged("Bonus100IsVisible");
            }
        }
        public bool Bonus300IsVisible
        {
            get { return _bonus300IsVisible; }
            set
            {
                _bonus300IsVisible = value;
                NotifyPropertyChanged("Bonus300IsVisible");
            }
        }
        public bool Bonus400IsVisible
        {
            get { return _bonus400IsVisible; }
            set
            {
                _bonus400IsVisible = value;
                NotifyPropertyChanged("Bonus400IsVisible");
            }
        }
        /// <summary>
        /// Adds PuntiAssegnati to the ranking and uploads it; each call adds them again.
        /// </summary>
        public async Task AggiornaPunteggioOnLine()
        {
            Global.UserInfo.PuntiClassifica = Global.UserInfo.PuntiClassifica + PuntiAssegnati;
            await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName);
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
        public string PrivateKey
        {
            get { return _privateKey; }
            set
            {
                _privateKey = value;
                NotifyPropertyChanged("PrivateKey");
            }
        }
        /// <summary>
        /// The setter also shows the key panel for private matches and hides it otherwise.
        /// </summary>
        public bool PartitaPrivata
        {
            get
            {
                return _partitaPrivata;
            }
            set
            {
                _partitaPrivata = value;
                NotifyPropertyChanged("PartitaPrivata");
                if (value)
                    ChiavePartitaIsVisible = true;
                else
                    ChiavePartitaIsVisible = false;
            }
        }
        /// <summary>
        /// Online or private; set in PlayGame and sent with every cloud read and write.
        /// </summary>
        private TipiDuelloEnum TipoPartita { get; set; }
        public bool ChiavePartitaIsVisible
        {
            get { return _chiavePartitaIsVisible; }
            set
            {
                _chiavePartitaIsVisible = value;
                NotifyPropertyChanged("ChiavePartitaIsVisible");
            }
        }
        /// <summary>
        /// Used by PulisciCloud: SoloHome and Entrambi both delete the home and the away records of
        /// the match, while None and SoloAway delete nothing.
        /// </summary>
        public enum TipoPuliziaCloud
        {
            None,
            SoloHome,
            SoloAway,
            Entrambi
        }
        /// <summary>
        /// Clears any previously typed key before showing the key request.
        /// </summary>
        public void VisualizzaRichiestaChiave()
        {
            RichiestaChiavePrivata = "";
            RichiestaChiaveIsVisible = true;
        }
        public bool RichiestaChiaveIsVisible
        {
            get { return _richiestaChiaveIsVisible; }
            set
            {
                _richiestaChiaveIsVisible = value;
                NotifyPropertyChanged("RichiestaChiaveIsVisible");
            }
        }
        public string RichiestaChiavePrivata
        {
            get { return _richiestaChiavePrivata; }
            set
            {
                _richiestaChiavePrivata = value;
                NotifyPropertyChanged("RichiestaChiavePrivata");
            }
        }
        #region "Reset-------------"
        /// <summary>
        /// Without an argument, the full reset path runs.
        /// </summary>
        public void VisualizzaProblemiRete()
        {
            VisualizzaProblemiRete(true);
        }
        /// <summary>
        /// With reset, it marks the current record ended with an error, clears match state and
        /// cloud records, and disables starting. In both cases playback stops and the network panel
        /// is shown.
        /// </summary>
        public void VisualizzaProblemiRete(bool reset)
        {
            if (reset)
            {
                PartitaInCorso.MatchStatusHome = "end";
                PartitaInCorso.MatchStatusAway = "error";
                Reset(false);
                PulisciCloud(TipoPuliziaCloud.SoloHome);
                BusyIndicator = false;
                _numTotPerGenere = 0;
                InizializzaGameEnabled = false;
                StopTrack();
            }
            else StopTrack();
            ProblemiDiReteIsVisible = true;
        }
        public void Reset()
        {
            Reset(false);
        }
        /// <summary>
        /// Clearing _guidMatch stops PlayTrack_run, and bloccaRicerca ends the host's wait loop.
        /// With resetFinale true, the match record, detail list, points and bonus panels are kept
        /// for the end board; with false they are cleared too.
        /// </summary>
        public async void Reset(bool resetFinale)
        {
            _guidMatch = "";
            bloccaRicerca = true;
            StopTrack();

            swErroreDownload = false;
            _bonus30 = false;
            _bonus50 = false;
            _bonus200 = false;
            _bonus100 = false;
            _bonus300 = false;
            // Assigned through the property, so the choice getters are notified of the empty list.
            SceltaMultiplaList = new ObservableCollection<TracceSfidaItem>();
            _cantantiAttualiItaliani = new CantantiAttualiItaliani();
            BusyIndicator = true;
            TotalTimerMusic = 0;

            if (!resetFinale)
            {
                _partitaInCorso = new DuelloOnLine();
                _partitaAvversario = new DuelloOnLine();
                ContatoreInizioGaraIsVisible = false;
                InizializzaGameEnabled = false;
                RisultatoGiocoIsVisible = false;
                DettaglioPartitaList = new List<DettaglioPartita>();
                NotifyPropertyChanged("TuoScore");
                NotifyPropertyChanged("AvversarioScore");
                PuntiAssegnati = 0;
                Bonus30IsVisible = false;
                Bonus50IsVisible = false;
                Bonus200IsVisible = false;
                Bonus100IsVisible = false;
                Bonus300IsVisible = false;
                BonusIsVisible = false;
            }
            
            ChiavePartitaIsVisible = false;
            PartitaPrivataNonTrovataIsVisible = false;
            RisposteIsVisible = false;
            SceltaMultiplaListEnabled = false;
            SmileFeliceIsVisible = false;
            SmileTristeIsVisible = false;
            SceltaMultiplaListIsVisible = false;
            ProblemiDiReteIsVisible = false;
            AttesaAvversarioIsVisible = false;
            LoadingMusicIsVisible = false;
            AttesaSincroniaIsVisible = false;
            AvversarioDisconnessoIsVisible = false;
            NessunAvversarioIsVisible = false;
            BusyIndicator = false;
            GC.Collect(3);
            // The robot is told the match ended only when it was the opponent.
            if (duelloLocalRobot != null && utilizzaLocalRobot)
                await duelloLocalRobot.FineGioco();
        }

        /// <summary>
        /// Deletes the records keyed duello_home_ and duello_away_ plus _guidPartita; nothing is
        /// deleted while the robot is the opponent. The method is async void, so callers continue
        /// before the deletes finish.
        /// </summary>
        public async void PulisciCloud(TipoPuliziaCloud tipoPuliziaCloud)
        {
            if (!utilizzaLocalRobot)
            {
                DuelloOnLine partitaDaEliminare = null;
                if ((tipoPuliziaCloud == TipoPuliziaCloud.SoloHome) || (tipoPuliziaCloud == TipoPuliziaCloud.Entrambi))
                {
                    partitaDaEliminare = new DuelloOnLine() { Key = "duello_home_" + _guidPartita, Tipo = TipoPartita };
                    await Global.CloudService.EliminaDuello(partitaDaEliminare);
                }
                if ((tipoPuliziaCloud == TipoPuliziaCloud.SoloHome) || (tipoPuliziaCloud == TipoPuliziaCloud.Entrambi))
                {
                    partitaDaEliminare = new DuelloOnLine() { Key = "duello_away_" + _guidPartita, Tipo = TipoPartita };
                    await Global.CloudService.EliminaDuello(partitaDaEliminare);
                }
            }
        }

        public bool BusyIndicator
        {
            get { return _busyIndicator; }
            set
            {
                _busyIndicator = value;
                NotifyPropertyChanged("BusyIndicator");
            }
        }

        public bool ProblemiDiReteIsVisible
        {
            get { return _problemiDiReteIsVisible; }
            set
            {
                _problemiDiReteIsVisible = value;
                NotifyPropertyChanged("ProblemiDiReteIsVisible");
            }
        }
        #endregion
        public DuelloOnLine CreazioneDuelloOnLine(string matchStatus)
        {
            return CreazioneDuelloOnLine(matchStatus, new DuelloOnLine());
        }
        /// <summary>
        /// Builds this player's record from its own point of view: Home fields hold this device,
        /// and Away fields hold the opponent, taken from the opponent's own Home fields.
        /// _guidPartita, _tipoGiocatoreTuo, _tracceGioco and _genere must be set first. A status
        /// other than wait, startup, game or end leaves scores and progress at their defaults.
        /// </summary>
        public DuelloOnLine CreazioneDuelloOnLine(string matchStatus, DuelloOnLine partitaAvversario)
        {
            DuelloOnLine duelloRitorno = new DuelloOnLine();
            duelloRitorno.Key = "duello_" + _tipoGiocatoreTuo + "_" + _guidPartita;
            duelloRitorno.Guid = _guidPartita;
            duelloRitorno.TracceGioco = _tracceGioco;
            duelloRitorno.PlayerIdHome = Global.UserInfo.DeviceId;
            duelloRitorno.PlayerNameHome = Global.UserInfo.PlayerName;
            duelloRitorno.PuntiClassificaHome = Global.UserInfo.PuntiClassifica;
            duelloRitorno.Tipo = TipoPartita;
            duelloRitorno.MatchStatusHome = matchStatus;
            duelloRitorno.Dettaglio = "";
            duelloRitorno.GenereMusicale = _genere.Codice;
            duelloRitorno.GenereDaCloud = _genere.MixRadio;
            duelloRitorno.VersioneGioco = "1";
            // A new match starts from zero, with a placeholder opponent name and status none.
            if (matchStatus == "wait")
            {
                duelloRitorno.ProgrTracciaHome = 0;
                duelloRitorno.ProgrTracciaAway = 0;
                duelloRitorno.PunteggioHome = 0;
                duelloRitorno.PunteggioAway = 0;
                duelloRitorno.PlayerIdAway = "";
                duelloRitorno.PlayerNameAway = ResX.AppResources.avversario;
                duelloRitorno.PuntiClassificaAway = 0;
                duelloRitorno.MatchStatusAway = "none";
                duelloRitorno.Country = Global.Country;
            }
            else if (matchStatus == "startup")
            {
                duelloRitorno.ProgrTracciaHome = 0;
                duelloRitorno.ProgrTracciaAway = 0;
                duelloRitorno.PunteggioHome = 0;
                duelloRitorno.PunteggioAway = 0;
                duelloRitorno.PlayerIdAway = partitaAvversario.PlayerIdHome;
                duelloRitorno.PlayerNameAway = partitaAvversario.PlayerNameHome;
                duelloRitorno.PuntiClassificaAway = partitaAvversario.PuntiClassificaHome;
                // At startup the away status is copied from the opponent's MatchStatusAway field,
                // while game and end copy its MatchStatusHome.
                duelloRitorno.MatchStatusAway = partitaAvversario.MatchStatusAway;
                // The guest takes the host's country, so both players query the same catalogue.
                if (_tipoGiocatoreTuo == "home")
                    duelloRitorno.Country = Global.Country;
                else
                    duelloRitorno.Country = partitaAvversario.Country;
            }
            else if (matchStatus == "game" || matchStatus == "end")
            {
                // Own progress comes from the current record, and the opponent's from its record's
                // Home fields.
                duelloRitorno.ProgrTracciaHome = _partitaInCorso.ProgrTracciaHome;
                duelloRitorno.PunteggioHome = _partitaInCorso.PunteggioHome;
                duelloRitorno.TracceIndovinateHome = _partitaInCorso.TracceIndovinateHome;
                duelloRitorno.ProgrTracciaAway = partitaAvversario.ProgrTracciaHome;
                duelloRitorno.PunteggioAway = partitaAvversario.PunteggioHome;
                duelloRitorno.PlayerIdAway = partitaAvversario.PlayerIdHome;
                duelloRitorno.PlayerNameAway = partitaAvversario.PlayerNameHome;
                duelloRitorno.PuntiClassificaAway = partitaAvversario.PuntiClassificaHome;
                duelloRitorno.MatchStatusAway = partitaAvversario.MatchStatusHome;
                if (_tipoGiocatoreTuo == "home")
                    duelloRitorno.Country = Global.Country;
                else
                    duelloRitorno.Country = partitaAvversario.Country;

            }

            return duelloRitorno;
        }
        public bool IntroIsVisible
        {
            get { return _introIsVisible; }
            set
            {
                _introIsVisible = value;
                NotifyPropertyChanged("IntroIsVisible");
            }
        }
        /// <summary>
        /// Also saves the seen flag in persistent settings under the key introduellovisualizzato.
        /// </summary>
        public void VisualizzaIntroDuello()
        {


            IntroIsVisible = true;

            Global.IntroDuelloVisualizzato = true;
            CrossSettings.Current.AddOrUpdateValue("introduellovisualizzato", true);
        }
        public void ChiudiIntro()
        {
            IntroIsVisible = false;
        }

        /// <summary>
        /// Pops modal pages one at a time until the main page's modal stack is empty.
        /// </summary>
        public async Task VisualizzaMenuPrincipale()
        {
            for (var navigation = Application.Current.MainPage.Navigation; navigation.ModalStack.Count > 0;) await navigation.PopModalAsync();
        }

        /// <summary>
        /// Opens the duel rankings from the startup page and then loads the current year's table;
        /// unlike VisualizzaClassificheDuello, it sets RisultatoGioco to false.
        /// </summary>
        public async void VisualizzaClassificheDuelloDaStartup()
        {
            Global.RisultatoGioco = false;
            App.ClassificaDuelloModel.Inizializza();
            await StartupView.Navigation.PushModalAsync(App.ClassificaDuelloPage);
            await App.ClassificaDuelloModel.VisualizzaClassificheDuelloRete(DateTime.Now.Year);
        }

        /// <summary>
        /// Opens the rankings from the game page after a match, setting RisultatoGioco to true, and
        /// then loads the current year's table.
        /// </summary>
        public async void VisualizzaClassificheDuello()
        {
            Global.RisultatoGioco = true;
            App.ClassificaDuelloModel.Inizializza();
            await View.Navigation.PushModalAsync(App.ClassificaDuelloPage);
            await App.ClassificaDuelloModel.VisualizzaClassificheDuelloRete(DateTime.Now.Year);
        }
        #endregion

    }
}
